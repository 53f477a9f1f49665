/*
 * Draws text as five-row block letters and scrolls it across a fixed-width region of the console
 * from right to left, moving one column every 30 ms. The constructor fixes the position and the
 * width. Scroll builds one padded string for each font row from the glyph table. It then prints a
 * Width-wide slice of every row at the same cursor rows, moving the slice start right by one each
 * frame. The call blocks until the text has scrolled out.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Threading;
using Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b;

public partial class Banner
{
	// Properties
	protected int _left;
	public virtual int Left
	{
		get { return _left; }
		set { _left = value; }
	}

	protected int _top;
	public virtual int Top
	{
		get { return _top; }
		set { _top = value; }
	}

	protected int _width;
	public virtual int Width
	{
		get { return _width; }
		set { _width = value; }
	}

	public virtual int FontWidth
	{
		get
		{
			return 5;
		}
	}

	public virtual int FontHeight
	{
		get
		{
			return 5;
		}
	}

	protected int _spaceBetweenLetters = 2;
	public virtual int SpaceBetweenLetters
	{
		get { return _spaceBetweenLetters; }
		set { _spaceBetweenLetters = value; }
	}

	// Declarations

	// <summary>font data.</summary>
	protected List<string> _letters = new List<string> {"  A  BBBB  CCC DDD  EEEEEFFFFF GGG H   HIIIIIJJJJJK   KL    M   MN   N OOO PPPP  QQQ RRRR  SSS TTTTTU   UV   VW   WX   XY   YZZZZZ     ", " A A B   BC   CD  D E    F    G   GH   H  I      JK  K L    MM MMNN  NO   OP   PQ   QR   RS      T  U   U V V W   W X X   Y     Z      ", "AAAAABBBB C    D   DEEE  FFF  G GG HHHHH  I     J KKK  L    M M MN N NO   OPPPP Q Q QRRRR  SSS   T  U   U V V W W W  X    Y    Z       ", "A   AB   BC   CD  D E    F    G  G H   H  I  J J  K  K L    M   MN  NNO   OP    Q  QQR  R     S  T  UU UU  V  W W W X X   Y   Z        ", "A   ABBBB  CCC DDD  EEEEEF     GG  H   HIIIII J   K   KLLLLLM   MN   N OOO P     QQ QR   R SSS   T   UUU   V   W W X   X  Y  ZZZZZ     "};
	/// <summary>
	/// Glyph order: a character's position here times FontWidth is its start column in every
	/// _letters row, so 'C' at position 2 starts at column 10. Only uppercase A–Z and the space are
	/// listed.
	/// </summary>
	protected List<char> _font = new List<char> {'A','B','C','D','E','F','G','H','I','J','K','L','M','N','O','P','Q','R','S','T','U','V','W','X','Y','Z',' '};

	/// <summary>
	/// Each argument must be a boxed int; any other boxed type, such as a long, makes the unboxing
	/// cast throw InvalidCastException.
	/// </summary>
	public Banner(object left, object top, object width)
	{
		this.Left = ((int)left);
		this.Top = ((int)top);
		this.Width = ((int)width);
	}

	public virtual void Scroll([NotNull] string text)
	{
		string upperText = null;
		List<object> rows = null;
		int fontIndex = 0;
		int charInLetter = 0;
		string space = null;
		object i = null;
		upperText = text.ToUpper();
		rows = new List<object>();
		for (fontIndex = 0; fontIndex <= FontHeight - 1; fontIndex++)
		{
			// Each row starts with Width blanks so the text enters from the right edge.
			rows.Add("".PadLeft(Width));
		}
		foreach (char letter in upperText)
		{
			for (fontIndex = 0; fontIndex <= FontHeight - 1; fontIndex++)
			{
				// A character absent from _font gives IndexOf -1, so the start is -5 and Substring
				// throws ArgumentOutOfRangeException; ToUpper above lets lowercase letters map.
				charInLetter = _font.IndexOf(letter) * FontWidth;
				space = "".PadLeft(SpaceBetweenLetters);
				rows[fontIndex] = CobraImp.DynamicOp("op_AdditionAssignment", rows[fontIndex], _letters[fontIndex].Substring(charInLetter, FontWidth) + space);
			}
		}
		for (fontIndex = 0; fontIndex <= FontHeight - 1; fontIndex++)
		{
			// Trailing Width blanks let the last letter scroll fully off the left. With Width 20
			// and text "HI", each row is 20 + 2×7 + 20 = 54 characters long.
			rows[fontIndex] = CobraImp.DynamicOp("op_AdditionAssignment", rows[fontIndex], "".PadLeft(Width));
		}
		i = 0;
		// Frames run while i < row length − Width, so the "HI" example shows 34 frames, and every
		// Substring(i, Width) stays inside the row.
		while (CobraImp.DynamicCompare(i, (CobraImp.DynamicOp("op_Subtraction", CobraImp.GetPropertyValue(rows[0], "Length"), Width))) < 0)
		{
			for (fontIndex = 0; fontIndex <= FontHeight - 1; fontIndex++)
			{
				Console.SetCursorPosition(Left, Top + fontIndex);
				CobraImp.PrintLine((CobraImp._printStringMaker.MakeString(CobraImp.InvokeMethod(rows[fontIndex], "Substring", new object[]{i, Width}))));
			}
			Thread.Sleep(30);
			i = CobraImp.DynamicOp("op_Addition", i, (1));
		}
	}
}
