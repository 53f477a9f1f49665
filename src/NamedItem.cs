/*
 * Base for named card parts. The long name is used by ToString and equality, and the short form is
 * printed by Print.
 */
using System;
using System.Dynamic;
using Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b;

public partial class NamedItem
{
	// Properties
	protected string _name;
	[NotNull]
	public virtual string Name
	{
		get { return _name; }
		set { _name = value; }
	}

	protected string _shortname;
	[NotNull]
	public virtual string Shortname
	{
		get { return _shortname; }
		set { _shortname = value; }
	}

	public NamedItem([NotNull] string name, [NotNull] string shortname)
	{
		_name = name;
		_shortname = shortname;
	}

	[NotNull]
	public override string ToString()
	{
		return _name;
	}

	public virtual void Print()
	{
		CobraImp.PrintLine(CobraImp._printStringMaker.MakeString((object)_shortname));
	}

	public override bool Equals(object other)
	{
		if (CobraImp.Equals(other, null))
		{
			return false;
		}
		else
		{
			// Only Name is compared and any NamedItem subtype qualifies, so a Suit and a Value
			// with the same name are equal. GetHashCode hashes that same name to match.
			return other is NamedItem && Name == ((NamedItem)other).Name;
		}
	}

	public override int GetHashCode()
	{
		return _name.GetHashCode();
	}
}
