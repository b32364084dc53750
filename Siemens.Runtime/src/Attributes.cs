/*
 * Declares three class attributes. One holds a recursive flag, one holds an optional name and a
 * translate flag, and one is a plain marker. Each only stores its constructor arguments and
 * exposes them as read-only properties.
 */
using System;

namespace Siemens.Runtime
{
  /// <summary>
  /// Marks a class as a localisation section.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class)]
  public class LngSectionAttribute : Attribute
  {
    bool m_bRecursive;
    public LngSectionAttribute(bool bRecursive)
    {
      m_bRecursive = bRecursive;
    }
    public bool Recursive
    {
      get { return m_bRecursive; }
    }
  }

  [AttributeUsage(AttributeTargets.Class)]
  public class LngTextAttribute : Attribute
  {
    bool m_bUseName;
    string m_sName = "";
    bool m_bTranslate = true;
    /// <summary>
    /// Only this constructor sets UseName to true. Translate keeps its default of true.
    /// </summary>
    public LngTextAttribute(string sName)
    {
      m_sName = sName;
      m_bUseName = true;
    }
    /// <summary>
    /// Name stays empty and UseName stays false here.
    /// </summary>
    public LngTextAttribute(bool bTranslate)
    {
      m_bTranslate = bTranslate;
    }
    public LngTextAttribute()
    {
    }
    
    public string Name
    {
      get { return m_sName; }
    }
    public bool Translate
    {
      get { return m_bTranslate; }
    }
    public bool UseName
    {
      get { return m_bUseName; }
    }
  }

  /// <summary>
  /// With no AttributeUsage, this attribute may be applied to any target.
  /// </summary>
  public class LngUseForBuildKeyAttribute : Attribute
  {
    public LngUseForBuildKeyAttribute()
    {
    }
  }
}
