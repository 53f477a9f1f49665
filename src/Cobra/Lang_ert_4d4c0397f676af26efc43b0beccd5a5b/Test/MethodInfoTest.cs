/*
 * Wraps a reflected method as a single test whose run just invokes it. The method must be static
 * and take no arguments, because the declaring type is passed only as an ignored target and the
 * argument list is null.
 */
using System.Dynamic;
using System.Reflection;
using Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b;

namespace Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b.Test
{
	public partial class MethodInfoTest : Test
	{
		// Declarations
		protected MethodInfo _methodInfo;

		public MethodInfoTest([NotNull] string name, [NotNull] MethodInfo mi) : base(name)
		{
			_methodInfo = mi;
		}

		[NotNull]
		public virtual MethodInfo MethodInfo
		{
			get { return _methodInfo; }
		}

		protected override void _run([NotNull] TestRunParams @params)
		{
			_methodInfo.Invoke(_methodInfo.DeclaringType, null);
		}
	}
}
