/*
 * A card value that adds nothing to NamedItem's name and short form.
 */
using System.Dynamic;
using Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b;

public partial class Value : NamedItem
{
	public Value([NotNull] string name, [NotNull] string shortname) : base(name, shortname)
	{
	}
}
