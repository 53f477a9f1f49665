// Stand-in for the Cobra language runtime's CobraImp: the dynamic operations, reflection and printing
// that the Cobra-compiled classes call.
using System;
using System.Linq;
using System.Reflection;

namespace Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b
{
	public class PrintStringMaker
	{
		public virtual string MakeString(object obj)
		{
			return obj == null ? "nil" : obj.ToString();
		}
	}

	public static class CobraImp
	{
		public static PrintStringMaker _printStringMaker = new PrintStringMaker();

		public static object DynamicOp(string opName, object a, object b)
		{
			switch (opName)
			{
				case "op_Addition":
				case "op_AdditionAssignment":
					if (a is string || b is string)
					{
						return _printStringMaker.MakeString(a) + _printStringMaker.MakeString(b);
					}
					return (int)a + (int)b;
				case "op_Subtraction":
				case "op_SubtractionAssignment":
					return (int)a - (int)b;
				default:
					throw new NotSupportedException("Dynamic operation " + opName + " is not supported.");
			}
		}

		public static int DynamicCompare(object a, object b)
		{
			return ((IComparable)a).CompareTo(b);
		}

		public static object GetPropertyValue(object obj, string name)
		{
			// A C# iterator implements MoveNext and Current only explicitly, so the interfaces are
			// searched after the type itself.
			Type type = obj.GetType();
			foreach (Type t in new Type[]{type}.Concat(type.GetInterfaces()))
			{
				PropertyInfo property = t.GetProperty(name);
				if (property != null)
				{
					return property.GetValue(obj, null);
				}
				MethodInfo method = t.GetMethod(name, Type.EmptyTypes);
				if (method != null)
				{
					return method.Invoke(obj, null);
				}
			}
			throw new MissingMemberException(type.Name, name);
		}

		public static object InvokeMethod(object obj, string name, object[] args)
		{
			Type[] argTypes = Type.GetTypeArray(args);
			MethodInfo method = obj.GetType().GetMethod(name, argTypes);
			if (method == null)
			{
				throw new MissingMethodException(obj.GetType().Name, name);
			}
			return method.Invoke(obj, args);
		}

		public static void PrintLine(string text)
		{
			Console.Out.WriteLine(text);
		}
	}
}
