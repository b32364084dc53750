/*
 * Lets the form tests pump the message loop and read fields or invoke methods by name, whatever
 * their access.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Tests.WindowsForms
{
	/// <summary>Runs the message loop for a while and reaches members the controls keep to themselves.</summary>
	static class Ui
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		public static void Pump(int milliseconds)
		{
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
			// Runs DoEvents at least once, then again every 10 ms until the time is up.
			do { Application.DoEvents(); System.Threading.Thread.Sleep(10); } while (DateTime.Now < end);
		}

		public static object Field(object o, string name)
		{
			// Walks up through the base types because a lookup on the derived type does not return
			// private members declared in a base.
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, Any);
				if (f != null) return f.GetValue(o);
			}
			throw new MissingFieldException(name);
		}

		public static object Call(object o, string name, params object[] args)
		{
			// The runtime types of the arguments select the overload, so every argument must be
			// non-null.
			Type[] types = Array.ConvertAll(args, a => a.GetType());
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				MethodInfo m = t.GetMethod(name, Any, null, types, null);
				if (m != null) return m.Invoke(o, args);
			}
			throw new MissingMethodException(name);
		}
	}
}
