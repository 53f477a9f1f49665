/*
 * Groups tests and nested suites into a tree. TestCount sums the leaf counts recursively, and Run
 * visits children in insertion order between SuiteStarted and SuiteEnded.
 */
using System.Collections.Generic;
using System.Dynamic;
using Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b;

namespace Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b.Test
{
	public partial class TestSuite : ITest
	{
		// Declarations
		protected string _name;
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
				foreach (var t in this.Tests)
				{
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
				// Lazy: adding to this suite while it is being enumerated makes List's enumerator
				// throw.
				foreach (var t in this._tests)
				{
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
			listener.SuiteStarted(this);
			try
			{
				foreach (var t in this.Tests)
				{
					t.Run(@params, listener);
				}
			}
			finally
			{
				// Called in finally so the listener's nesting stays balanced even when a test lets
				// its exception escape.
				listener.SuiteEnded(this);
			}
		}
	}
}
