/*
 * A card suit that adds nothing to NamedItem.
 */
using System.Dynamic;
using Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b;

public partial class Suit : NamedItem
{
	public Suit([NotNull] string name, [NotNull] string shortname) : base(name, shortname)
	{
	}
}
