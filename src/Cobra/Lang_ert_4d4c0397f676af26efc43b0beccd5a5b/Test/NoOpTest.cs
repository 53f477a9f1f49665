/*
 * A test named "NoOp" whose run does nothing, so it always passes.
 */
using System.Dynamic;
using Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b;

namespace Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b.Test
{
	public partial class NoOpTest : Test
	{
		public NoOpTest() : base("NoOp")
		{
		}

		protected override void _run([NotNull] TestRunParams @params)
		{
		}
	}
}
