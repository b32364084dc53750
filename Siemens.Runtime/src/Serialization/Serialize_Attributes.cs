using System;
namespace  Siemens.Runtime.Serialization
{
	/// <summary>
	/// Must be used to qualify
	/// a colletion element with its type
	/// </summary>
	[AttributeUsage( AttributeTargets.Property )]
	public class CollectionElementTypeAttribute : Attribute
	{
		/// <summary>
		/// A null element type is stored as given without any check.
		/// </summary>
		public CollectionElementTypeAttribute( Type elementType )
		{
			this.elementType = elementType;
		}

		
		public Type	ElementType
		{ 
			get { return elementType; } 
		}
		private Type elementType;
	}
	
	/// <summary>
	/// Summary description for OldKeyAttribute.
	/// </summary>
	[AttributeUsage(	AttributeTargets.Class|	
						AttributeTargets.Enum |
						AttributeTargets.Property|
						AttributeTargets.Field)]
	public class OldKeyAttribute : Attribute
	{
		public OldKeyAttribute(string oldKey)
		{
			m_sOldKey = oldKey;
		}
		
		public string OldKey
		{
			get	{ return m_sOldKey; }
		}
		private string m_sOldKey;
	}
	
	/// <summary>
	/// class is used as attribute to denote 
	/// attributes that need to be serialized.
	/// The attribute also identifies new key, as the
	/// key can be changed on serialization
	/// </summary>
	[AttributeUsage(	AttributeTargets.Class|	
						AttributeTargets.Enum |
						AttributeTargets.Property|
						AttributeTargets.Field)]
	public class SerializeAttribute : System.Attribute
	{
		protected string	m_sKey = "";
		protected bool		m_bSerialize = true;
		
		/// <summary>
		/// Sets the key given here and always turns serialization on, so the member is written
		/// under this key.
		/// </summary>
		public SerializeAttribute(string key)
		{
			m_sKey = key;
			m_bSerialize = true;
		}
		
		/// <summary>
		/// Passes an empty key, which leaves the member to be written with serialization on and no
		/// explicit key.
		/// </summary>
		public SerializeAttribute() : this("")
		{}
		
	
		/// <summary>
		/// Clears the key, so passing false marks the member to be left out of the XML.
		/// </summary>
		public SerializeAttribute(bool serialize)
		{
			m_sKey = "";
			m_bSerialize = serialize;
		}
		
		public string Key
		{
			get { return m_sKey; }
		}
		
		public bool	Serialize
		{
			get { return this.m_bSerialize; }
		}
		
	}

}
