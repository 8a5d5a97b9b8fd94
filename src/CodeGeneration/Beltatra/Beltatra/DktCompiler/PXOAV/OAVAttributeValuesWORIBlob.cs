/*
 * Emits one XML attribute definition for a pattern instance element. RenderCode loads the instance
 * and its model settings, pushes the settings into global configuration holders, derives an
 * attribute name from the instance's attributes prefix through two suffix lookups, and writes that
 * name with a title and a base domain. The Object, Part, Instance and Element values live in a
 * per-instance property table; RenderCode reads Instance and Element, so both must be set before
 * it runs. A factory turns a template name into a new template.
 */
namespace Artech.TemplateEngine
{
using System;
using System.IO;
using System.ComponentModel;
using Artech.Architecture;
using Artech.Architecture.Common ;
using Artech.Architecture.Common.Attributes ;
using Artech.Helper ;
using Artech.Architecture.Common.Objects ;
using Artech.Architecture.Common.Services;

using Artech.Packages.Patterns;
using Artech.Template.Base ;
using Artech.Packages.Patterns.Objects;


[Serializable]
public class OAVAttributeValuesWORIBlob : Template, ITemplateInterface, ITemplateInfoInterface, IMainTemplateInterface
{
    public OAVAttributeValuesWORIBlob()
    {
    }

    public virtual bool IsMainTemplate
    {
        get { return true; }
    }

    public virtual string DirectoryName
    {
        get { return myDirectoryName ;}
        set { myDirectoryName = value ;}
    }
    public virtual string LanguageString
    {
        get { return myLanguageString ;}
        set { myLanguageString = value ;}
    }

    public virtual string Description
    {
        get { return myDescription ;}
        set { myDescription = value ;}
    }

    public virtual string TargetLanguage
    {
        get { return myTargetLanguage ;}
        set { myTargetLanguage = value ;}
    }
    #region Properties

    /// <summary>
    /// Each instance starts with a table holding the four typed entries below. The getters cast
    /// whatever is stored under their key to the property's type.
    /// </summary>
    protected PropertyTable m_Properties = CreatePropertiesTable();
    /// <summary>
    /// These four fields are static, so the setters of the matching virtual properties change the
    /// value seen by every instance of this class.
    /// </summary>
    private static string myDirectoryName = @"P:\Patterns\PuntoExe\5.0\for XTilo\DktCompiler\PXOAV\";
    public static string myLanguageString = "C#";
    public static string myDescription = "";
    public static string myTargetLanguage = "GX";

    public virtual PropertyTable PropertiesObject
    {
        get { return m_Properties; }
        set { m_Properties = value;}
    }

    [Description("")]
    public virtual KBObject Object
    {
        get { return (KBObject)m_Properties["Object"];  }
        set { m_Properties["Object"] = value; }
    }
  
    [Description("")]
    public virtual KBObjectPart Part
    {
        get { return (KBObjectPart)m_Properties["Part"];  }
        set { m_Properties["Part"] = value; }
    }
  
    [Description("")]
    public virtual PatternInstance Instance
    {
        get { return (PatternInstance)m_Properties["Instance"];  }
        set { m_Properties["Instance"] = value; }
    }
  
    [Description("")]
    public virtual PatternInstanceElement Element
    {
        get { return (PatternInstanceElement)m_Properties["Element"];  }
        set { m_Properties["Element"] = value; }
    }
  
    #endregion // Properties

    /// <summary>
    /// Replacing the table discards any Object, Part, Instance or Element values set earlier on
    /// this instance.
    /// </summary>
    public virtual void CreateEmptyPropertiesTable()
    {
        m_Properties = CreatePropertiesTable();
    }
    public virtual void RenderCode(System.IO.TextWriter writer)
    {
        #region Code
        
        PuntoExe.Patterns.PXOAV.PXOAVInstance iOAVInstance = PuntoExe.Patterns.PXOAV.PXOAVInstance.Load(Instance);
        
        PuntoExe.Patterns.PXOAV.PXOAVSettings settings = PuntoExe.Patterns.PXOAV.PXOAVSettings.Get(Instance.Model);
        // Settings are loaded into the global configuration before the Suffix, Literal and
        // SystemDomain calls below, which read GlobalOAVConfig.Config; moving these lines later
        // would make those calls use whatever configuration was loaded before.
        PuntoExe.Patterns.PXOAV.Helpers.GlobalOAVConfig.FromXml(settings);
        PuntoExe.Patterns.PXTools.Helper.GlobalConfigGeneral.FromXml(settings.ToXmlDocument());
        
        System.Xml.XmlDocument instanceXmlDoc = Instance.PatternPart.ToXmlDocument();
        
        // Element.InternalPath is used as an XPath query against the instance's pattern XML to
        // find this element's node.
        System.Xml.XmlNode xmlNode = instanceXmlDoc.SelectSingleNode(Element.InternalPath);
        PuntoExe.Patterns.PXTools.Helper.GlobalConfigGeneral.FromXml(settings.ToXmlDocument());
        PuntoExe.Patterns.PXOAV.Helpers.DktOAVParameters iOAVParameters = new PuntoExe.Patterns.PXOAV.Helpers.DktOAVParameters(iOAVInstance, xmlNode);
        
        string attributesPrefix = iOAVInstance.Values.AttributesPrefix;
        
        // The blob attribute name is built in two steps: the prefix goes through the
        // "ValuesWORIAttributes" suffix, and that result goes through the "ValuesWORIBlob" suffix,
        // so changing the prefix changes both names.
        string workingAttributeName = PuntoExe.Patterns.PXOAV.Helpers.GlobalOAVConfig.Config.Suffix("ValuesWORIAttributes", attributesPrefix);
        string workingAttributeBlobName = PuntoExe.Patterns.PXOAV.Helpers.GlobalOAVConfig.Config.Suffix("ValuesWORIBlob", workingAttributeName);    
        
        // The same derived name is written twice, once as the object's name attribute and once as
        // its Name property.
        Write(writer, @"<Object Type=""Attribute"" Id=""OAVAttributeValuesWORIBlob"" name=""");
Write(writer, workingAttributeBlobName);
Write(writer, @""" >
      <Properties><Property><Name>Name</Name><Value>");
Write(writer, workingAttributeBlobName);
// The doubled quotes in this verbatim string put literal quote characters around the title text
// inside the Value element.
Write(writer, @"</Value></Property><Property><Name>Title</Name><Value>""");
Write(writer, PuntoExe.Patterns.PXOAV.Helpers.GlobalOAVConfig.Config.Literal("ValuesWORIString"));
// The base domain is written as "Domain:" followed by the name returned for "OAVValueString".
Write(writer, @"""</Value></Property><Property><Name>idBasedOn</Name><Value>Domain:");
Write(writer, PuntoExe.Patterns.PXOAV.Helpers.GlobalOAVConfig.Config.SystemDomain("OAVValueString"));
Write(writer, @"</Value></Property><Property><Name>IsDefault</Name><Value>False</Value></Property></Properties>
</Object>
");
    
    #endregion // Code
    }

    public virtual void DisposeDomain()
    {
    }

    private static PropertyTable CreatePropertiesTable()
    {
        PropertyTable _properties = new PropertyTable();
        PropertySpec property;
            property = new PropertySpec("Object", typeof(KBObject),"","");
            _properties.Properties.Add(property);
            property = new PropertySpec("Part", typeof(KBObjectPart),"","");
            _properties.Properties.Add(property);
            property = new PropertySpec("Instance", typeof(PatternInstance),"","");
            _properties.Properties.Add(property);
            property = new PropertySpec("Element", typeof(PatternInstanceElement),"","");
            _properties.Properties.Add(property);
        return _properties;
    }
}
[Serializable]
public class TemplatesClassesFactory
{
    /// <summary>
    /// The private constructor leaves the static method below as the only way to use this class.
    /// </summary>
    private TemplatesClassesFactory()
    {
    }
    public static Template GetTemplateInstance(string templateName)
    {
        // The match is an exact, case-sensitive string comparison; any other name, including null,
        // makes the method return null. Each match returns a new template with its own property
        // table.
        if (templateName == "OAVAttributeValuesWORIBlob")
            return new OAVAttributeValuesWORIBlob();
        
        return null ;
    }
}
}
