/*
 * Abstract base pairing a name with a Hand. Text and coloured output print the name followed by
 * the hand, and Think is an empty hook for subclasses.
 */
using System;

public abstract class Player
{
	protected string _name;
	protected Hand _hand;

	public virtual string Name
	{
		get { return _name; }
		set { _name = value; }
	}

	public virtual Hand Hand
	{
		get { return _hand; }
		set { _hand = value; }
	}

	public Player(string name)
	{
		_name = name;
		_hand = new Hand();
	}

	public override string ToString()
	{
		return string.Format("{0}: {1}", _name, _hand);
	}

	public virtual void PrintInColor()
	{
		Console.Write(string.Format("{0}: ", _name));
		_hand.PrintInColor();
	}

	public virtual void Think()
	{
	}
}
