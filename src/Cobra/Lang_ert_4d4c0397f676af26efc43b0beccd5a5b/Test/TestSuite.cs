using System.Collections.Generic;
using System.Dynamic;
using Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b;

namespace Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b.Test
{
	public partial class TestSuite : ITest
	{
		// Declarations
		protected string _name;
		/// <summary>
		/// Children may be tests or nested suites.
		/// </summary>
		protected List<ITest> _tests = new List<ITest>();

		public TestSuite([NotNull] string name)
		{
			_name = name;
		}

		[NotNull]
		public virtual string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public virtual int TestCount
		{
			get
			{
				int count = 0;
				ITest t = null;
				count = 0;
				foreach (var t_loopVar in this.Tests)
				{
					t = t_loopVar;
					// Summed recursively, so nested suites add their own leaf tests; an empty
					// suite counts zero.
					count += t.TestCount;
				}
				return count;
			}
		}

		[NotNull]
		public virtual IEnumerable<ITest> Tests
		{
			get
			{
				ITest t = null;
				ITest t_iterVar0 = null;
				foreach (var t_iterVar0_loopVar in this._tests)
				{
					t_iterVar0 = t_iterVar0_loopVar;
					t = t_iterVar0;
					// Adding to the suite while this enumeration is running makes the list
					// enumerator throw.
					yield return t;
				}
			}
		}

		public virtual void Add([NotNull] ITest t)
		{
			this._tests.Add(t);
		}

		public virtual void Run([NotNull] TestRunParams @params, [NotNull] ITestRunListener listener)
		{
			ITest t = null;
			listener.SuiteStarted(this);
			try
			{
				foreach (var t_loopVar in this.Tests)
				{
					t = t_loopVar;
					t.Run(@params, listener);
				}
			}
			finally
			{
				// Keeps SuiteStarted and SuiteEnded paired, so the listener's nesting level stays
				// balanced even when a test throws.
				listener.SuiteEnded(this);
			}
		}
	}
}
