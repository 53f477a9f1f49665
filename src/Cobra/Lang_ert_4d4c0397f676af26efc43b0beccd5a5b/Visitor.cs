/*
 * Sends an object to a public method named MethodName on the concrete visitor. Reflection picks
 * the method from the object's runtime type, and the result is cached per type.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Reflection;
using T=Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b;

namespace Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b
{
	public abstract partial class Visitor
	{
		// <summary>More efficient caching of found method lookups, but requires semantics that can break if you have mutable ABCs as method parameters.</summary>
		protected bool _willCache = true;
		protected Dictionary<Type, MethodInfo> _methods = new Dictionary<Type, MethodInfo>();
		protected string _methodName;

		// <summary>Method name that starts with lower to make any overrides easier.</summary>
		[NotNull]
		public abstract string MethodName {get;}

		/// <summary>
		/// MethodName is read from the base constructor, so an override runs before the subclass's
		/// own constructor body and must not rely on its fields; an empty name makes the indexing
		/// throw. A leading lowercase letter is capitalized, so "visit" becomes "Visit".
		/// </summary>
		public Visitor()
		{
			_methodName = MethodName;
			if (Char.IsLower(_methodName[0]))
			{
				_methodName = ""+Char.ToUpper(_methodName[0])+""+_methodName.Substring(1)+"";
			}
		}

		public virtual void Dispatch(object obj)
		{
			Type op = null;
			MethodInfo method = null;
			// Null objects are skipped silently, including those inside a sequence passed to the
			// other overload.
			if (object.ReferenceEquals((obj), null))
			{
				return;
			}
			op = obj.GetType();
			if (_willCache)
			{
				_methods.TryGetValue(op, out method);
			}
			// When no method is found, an InvalidOperationException names the method and the type.
			// A found method is stored even with caching off, though it is then never read back.
			if (object.ReferenceEquals((method), null))
			{
				method = GetType().GetMethod(_methodName, new Type[]{op});
				if (object.ReferenceEquals((method), null))
				{
					throw new InvalidOperationException("Cannot find a method \"" + CobraImp._printStringMaker.MakeString((object)_methodName) + "\" with arg type \"" + CobraImp._printStringMaker.MakeString((object)op) + "\"");
				}
				_methods[op] = method;
			}
			method.Invoke(this, new object[]{obj});
		}

		public virtual void Dispatch([NotNull] System.Collections.IEnumerable objects)
		{
			foreach (var obj in objects)
			{
				this.Dispatch(obj);
			}
		}
	}
}
