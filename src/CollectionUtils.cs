/*
 * Maps an item to the element at the same position in another sequence.
 */
using System.Dynamic;
using Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b;

public partial class CollectionUtils
{
	[NotNull]
	public static object GetCorrespondingItem(object item, object sequenceWithItem, object otherSequence)
	{
		object index = null;
		object otherEnumer = null;
		index = CobraImp.InvokeMethod(sequenceWithItem, "IndexOf", new object[]{item});
		otherEnumer = CobraImp.GetPropertyValue(otherSequence, "GetEnumerator");
		CobraImp.GetPropertyValue(otherEnumer, "MoveNext");
		// Walks the other enumerator index steps past the first element. With SingleCharForms and
		// Suits, 'D' has index 2 and gives Diamonds. An item that is not found gives -1, skips the
		// loop and returns the first element.
		while (CobraImp.DynamicCompare(index, (0)) > 0)
		{
			CobraImp.GetPropertyValue(otherEnumer, "MoveNext");
			index = CobraImp.DynamicOp("op_SubtractionAssignment", index, (1));
		}
		return CobraImp.GetPropertyValue(otherEnumer, "Current");
	}
}
