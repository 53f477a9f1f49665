// Stand-in for the Cobra language runtime's NotNull attribute: a marker, checked by nothing here.
using System;

namespace Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b
{
	[AttributeUsage(AttributeTargets.All)]
	public class NotNullAttribute : Attribute
	{
	}
}
