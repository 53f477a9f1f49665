/*
 * Writes one-line trace records to a TextWriter, Console.Out by default. Each record starts with
 * Prefix and ends with the source site's one-line summary. Setting IsActive false makes both Trace
 * overloads write nothing, and WillAutoFlush flushes after every record.
 */
using System;
using System.Diagnostics;
using System.Dynamic;
using System.IO;
using T=Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b;

namespace Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b
{
	public partial class Tracer
	{
		// Declarations
		protected bool _isActive = true;
		protected TextWriter _dest;
		protected bool _willAutoFlush = true;
		protected bool _willOutputDirectoryNames;
		protected string _separator = "; ";
		protected string _prefix = "    trace: ";

		public Tracer() : this(Console.Out)
		{
		}

		public Tracer([NotNull] TextWriter dest)
		{
			_dest = dest;
		}

		public virtual bool IsActive
		{
			get { return _isActive; }
			set { _isActive = value; }
		}

		public virtual bool WillAutoFlush
		{
			get { return _willAutoFlush; }
			set { _willAutoFlush = value; }
		}

		public virtual bool WillOutputDirectoryNames
		{
			get { return _willOutputDirectoryNames; }
			set { _willOutputDirectoryNames = value; }
		}

		[NotNull]
		public virtual TextWriter Destination
		{
			get { return _dest; }
			set { _dest = value; }
		}

		[NotNull]
		public virtual string Separator
		{
			get { return _separator; }
			set { _separator = value; }
		}

		[NotNull]
		public virtual string Prefix
		{
			get { return _prefix; }
			set { _prefix = value; }
		}

		public virtual void Trace([NotNull] SourceSite source)
		{
			if (IsActive)
			{
				_dest.WriteLine(CobraImp._printStringMaker.MakeString((object)("" + CobraImp._printStringMaker.MakeString((object)Prefix) + "" + CobraImp._printStringMaker.MakeString((object)source.OneLiner(Separator, WillOutputDirectoryNames)) + "")));
				if (WillAutoFlush)
				{
					_dest.Flush();
				}
			}
		}

		public virtual void Trace([NotNull] SourceSite source, [NotNull] params object[] nameValues)
		{
			string value_sep = null;
			int pairIndex = 0;
			string name = null;
			string value = null;
			if (IsActive)
			{
				_dest.Write(Prefix);
				value_sep = Separator;
				pairIndex = 0;
				// Items are read as name/value pairs. The bound Length − 1 drops an unpaired last
				// item, so ("x", 1, "y") writes only x=1 and then the separator.
				while (pairIndex < nameValues.Length - 1)
				{
					// Each name must be a string or null; any other type makes the cast throw
					// InvalidCastException.
					name = ((string)nameValues[pairIndex]);
					value = CobraImp._techStringMaker.MakeString(nameValues[pairIndex + 1]);
					// The separator follows every pair, the last included, which keeps the pairs
					// apart from the site summary.
					_dest.Write("" + CobraImp._printStringMaker.MakeString((object)name) + "=" + CobraImp._printStringMaker.MakeString((object)value) + "" + CobraImp._printStringMaker.MakeString((object)value_sep) + "");
					pairIndex += 2;
				}
				_dest.WriteLine(source.OneLiner(Separator, WillOutputDirectoryNames));
				if (WillAutoFlush)
				{
					_dest.Flush();
				}
			}
		}
	}
}
