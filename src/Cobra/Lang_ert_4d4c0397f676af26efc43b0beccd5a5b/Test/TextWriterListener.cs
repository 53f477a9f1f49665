/*
 * Writes an indented text log of a test run and keeps totals of successes and failures. _level
 * tracks nesting: each suite or test start writes a line at the current depth and then deepens it,
 * and each end undoes the depth first, so lines inside nest by four spaces. The outermost
 * SuiteStarted writes a header and records the start time. The matching SuiteEnded writes the
 * footer with the duration and totals.
 */
using System;
using System.Dynamic;
using System.IO;
using Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b;

namespace Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b.Test
{
	public partial class TextWriterListener : ITestRunListener
	{
		// Declarations
		protected DateTime _startTime;
		/// <summary>
		/// Nesting depth; 0 means no suite is open, which is when the header and footer are
		/// written.
		/// </summary>
		protected int _level;
		protected int _testCount;
		/// <summary>
		/// Counted optimistically: TestStarted adds one and TestFailed takes it back, so successes
		/// plus failures equals tests started.
		/// </summary>
		protected int _testSuccesses;
		protected int _testFailures;
		protected TextWriter _textWriter;

		public TextWriterListener([NotNull] TextWriter tw)
		{
			this.TextWriter = tw;
		}

		public virtual DateTime StartTime
		{
			get { return _startTime; }
		}

		public virtual int Level
		{
			get { return _level; }
		}

		public virtual int TestCount
		{
			get { return _testCount; }
		}

		public virtual int TestSuccesses
		{
			get { return _testSuccesses; }
		}

		public virtual int TestFailures
		{
			get { return _testFailures; }
		}

		[NotNull]
		public virtual TextWriter TextWriter
		{
			get { return _textWriter; }
			set { _textWriter = value; }
		}

		public virtual void SuiteStarted([NotNull] TestSuite ts)
		{
			if (_level == 0)
			{
				this.WriteHeader(ts);
			}
			this._writeLine((">> " + CobraImp._printStringMaker.MakeString((object)ts.Name)));
			_level++;
		}

		public virtual void SuiteEnded([NotNull] TestSuite ts)
		{
			_level--;
			this._writeLine(("<< " + CobraImp._printStringMaker.MakeString((object)ts.Name)));
			if (_level == 0)
			{
				this.WriteFooter();
			}
		}

		public virtual void TestStarted([NotNull] Test t)
		{
			// Tests are numbered from 1 across the whole run, not per suite.
			_testCount++;
			_testSuccesses++;
			this._writeLine((">> test " + CobraImp._printStringMaker.MakeString((object)_testCount) + ": " + CobraImp._printStringMaker.MakeString((object)t.Name)));
			_level++;
		}

		public virtual void TestEnded([NotNull] Test t)
		{
			_level--;
			this._writeLine(("<< test " + CobraImp._printStringMaker.MakeString((object)_testCount) + ": " + CobraImp._printStringMaker.MakeString((object)t.Name)));
		}

		public virtual void TestFailed([NotNull] Test t, [NotNull] Exception exc)
		{
			_testSuccesses--;
			_testFailures++;
			this._writeLine("Fail with exception:");
			this._writeLines((exc.ToString()));
		}

		protected virtual void _writeLine([NotNull] string line)
		{
			int i = 0;
			for (i = 0; i < _level; i++)
			{
				TextWriter.Write("    ");
			}
			TextWriter.WriteLine(line);
		}

		protected virtual void _writeLines([NotNull] string lines)
		{
			// Carriage returns are dropped before splitting on newline, so every line of
			// multi-line exception text gets the indentation and no stray \r remains.
			foreach (var line in lines.Replace("\r", "").Split(new char[]{'\n'}))
			{
				this._writeLine((line));
			}
		}

		public virtual void WriteHeader([NotNull] TestSuite ts)
		{
			_startTime = DateTime.Now;
			// ts.TestCount is the full count of the outermost suite, computed before any test
			// runs.
			_writeLine(("Running " + CobraImp._printStringMaker.MakeString((object)ts.TestCount) + " tests at " + CobraImp._printStringMaker.MakeString((object)_startTime)));
		}

		public virtual void WriteFooter()
		{
			var endTime = DateTime.Now;
			var duration = endTime.Subtract(this._startTime);
			this._writeLine(("Finished at " + CobraImp._printStringMaker.MakeString((object)endTime) + "."));
			_writeLine(("" + CobraImp._printStringMaker.MakeString((object)_plural("test", _testCount)) + " run in " + CobraImp._printStringMaker.MakeString((object)duration) + "."));
			_writeLine((_plural("success", _testSuccesses) + "."));
			_writeLine((_plural("failure", _testFailures) + "."));
		}

		[NotNull]
		protected virtual string _plural([NotNull] string word, int count)
		{
			// Examples: ("test", 1) gives "1 test", ("success", 3) gives "3 successes",
			// ("failure", 0) gives "0 failures".
			if (count == 1)
			{
				return ("" + CobraImp._printStringMaker.MakeString((object)count) + " " + CobraImp._printStringMaker.MakeString((object)word) + "");
			}
			else if (word.EndsWith("s"))
			{
				return ("" + CobraImp._printStringMaker.MakeString((object)count) + " " + CobraImp._printStringMaker.MakeString((object)word) + "es");
			}
			else
			{
				return ("" + CobraImp._printStringMaker.MakeString((object)count) + " " + CobraImp._printStringMaker.MakeString((object)word) + "s");
			}
		}
	}
}
