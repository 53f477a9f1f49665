/*
 * Buffers the whole log in memory and copies it to the real writer only if the run had a failure.
 */
using System.Dynamic;
using System.IO;
using Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b;

namespace Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b.Test
{
	public partial class TextWriterOnlyOnFailureListener : TextWriterListener
	{
		// Declarations
		protected TextWriter _originalWriter;
		protected StringWriter _stringWriter = new StringWriter();

		public TextWriterOnlyOnFailureListener([NotNull] TextWriter tw) : base(tw)
		{
			_originalWriter = TextWriter;
			// Swapped after the base constructor sets the writer, so every later line, footer
			// included, goes to the buffer.
			TextWriter = _stringWriter;
		}

		public override void WriteFooter()
		{
			base.WriteFooter();
			if (TestFailures > 0)
			{
				_originalWriter.Write(_stringWriter.ToString());
			}
		}
	}
}
