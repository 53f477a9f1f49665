/*
 * Base for single tests: Run puts the subclass's _run between TestStarted and TestEnded
 * notifications and reports exceptions through TestFailed.
 */
using System;
using System.Dynamic;
using Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b;

namespace Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b.Test
{
	public abstract partial class Test : ITest
	{
		// Declarations
		protected string _name;

		public Test([NotNull] string name)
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
				return 1;
			}
		}

		public virtual void Run([NotNull] TestRunParams @params, [NotNull] ITestRunListener listener)
		{
			listener.TestStarted(this);
			// A dry run still reports start and end, so listeners count the test without running
			// it.
			if (!@params.WillRunDry)
			{
				// With WillFailOnce the exception escapes, so the listener receives neither
				// TestFailed nor TestEnded.
				if (@params.WillFailOnce)
				{
					this._run(@params);
				}
				else
				{
					try
					{
						this._run(@params);
					}
					catch (Exception exc)
					{
						listener.TestFailed(this, exc);
					}
				}
			}
			listener.TestEnded(this);
		}
		protected abstract void _run([NotNull] TestRunParams @params);
	}
}
