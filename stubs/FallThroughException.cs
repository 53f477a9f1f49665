// Stand-in for the Cobra language runtime's FallThroughException: thrown with the value that no branch took.
using System;

namespace Cobra.Lang
{
	public class FallThroughException : Exception
	{
		public FallThroughException(object value) : base("No branch took the value " + value + ".")
		{
		}
	}
}
