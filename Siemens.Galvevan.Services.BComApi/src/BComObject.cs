/*
 * Base type for objects that stand for a server-side reference under a BComService. The
 * constructor registers each instance with its parent, renaming takes it out of the parent and
 * puts it back under the new reference, and the finalizer takes it out again. Id and ToString read
 * the current reference.
 */
using System;

namespace Siemens.Galvevan.Services.BComApi
{
	/// <summary>
	/// Summary description for BComObject.
	/// </summary>
	public class BComObject
	{
		internal string _reference;
		internal BComService parent;

		internal string Reference
		{
			get {
				return _reference;
			}
			// The order matters: RemoveObject runs while _reference still holds the old value, and
			// AddObject runs once the new value is stored, so the parent never sees the object
			// under both references.
			set {
				BComService.Trace("[BComObject] renaming object " + _reference + " to " + value);
				parent.RemoveObject(this);
				_reference = value;
				parent.AddObject(this);
			}
		}

		internal BComObject(BComService parent, string reference)
		{
			this.parent = parent;
			_reference = reference;
			BComService.Trace("[BComObject] creating object '" + _reference + "'");
			parent.AddObject (this);
		}

		/// <summary>
		/// object identifier
		/// </summary>
		public string Id
		{
			get { return _reference; }
		}

		public override string ToString()
		{
			Type type = GetType();
			return type.Name + " Id=\"" + Id + "\"";
		}

		/// <summary>
		/// Locks the parent so removal does not run alongside the GetObject lookups that lock it.
		/// Every exception is caught and traced, because an exception escaping a finalizer
		/// terminates the process.
		/// </summary>
		~BComObject()
		{
			try {
				if (parent != null) {
					lock(parent) {
						BComService.Trace("[~BComObject] removing object " + _reference);
						parent.RemoveObject(this);
					}
				} else {
					BComService.Trace("[~BComObject] parent == null !");
				}
			} catch (System.Exception e) {
				BComService.Trace("[BComObject] Exception during destruction: " + e.Message);
			}
		}
	}
}
