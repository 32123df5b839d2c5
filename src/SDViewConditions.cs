/*
 * Writes a view's condition statements to a TextWriter. The object conditions come first, then the
 * parameter list's where condition when it is not empty, then the value attribute of each
 * conditions/condition element under the view node, each of the last two ending in a semicolon and
 * CRLF. Named values live in a PropertyTable built by CreatePropertiesTable, and the typed
 * accessors cast entries from it. dktParameters must be set before RenderCode runs.
 */
using System;
using System.IO;
using System.Xml;
using PuntoExe.Patterns.PXWorkWith;
using Artech.Helper;
using PuntoExe.Patterns.PXWorkWith.Helpers;
namespace Artech.TemplateEngine
{
	[Serializable()]
	public class SDViewConditions : Template, ITemplateInterface, ITemplateInfoInterface, IMainTemplateInterface
	{
		public SDViewConditions() : base()
		{
		}
		/// <summary>
		/// Each instance starts with its own table, and CreateEmptyPropertiesTable swaps in a fresh
		/// one, dropping any values already set.
		/// </summary>
		protected PropertyTable m_Properties = CreatePropertiesTable();
		public virtual bool IsMainTemplate
		{
			get { return true; }
		}
					
		public virtual string DirectoryName
		{
			// These four properties are backed by static fields, so setting one on any instance
			// changes it for every instance.
			get { return myDirectoryName; }
			set { myDirectoryName = value; }
		}
		public virtual string LanguageString
		{
			get { return myLanguageString; }
			set { myLanguageString = value; }
		}
		public virtual string Description
		{
			get { return myDescription; }
			set { myDescription = value; }
		}
		public virtual string TargetLanguage
		{
			get { return myTargetLanguage; }
			set { myTargetLanguage = value; }
		}

		public virtual Artech.Helper.PropertyTable PropertiesObject
		{
			get { return m_Properties; }
			set { m_Properties = value; }
		}
		[System.ComponentModel.Description("")]
		public virtual PuntoExe.Patterns.PXWorkWith.ViewElement viewElement
		{
			// The key must match a name registered in CreatePropertiesTable, and the cast throws
			// if a value of another type was stored.
			get{ return (PuntoExe.Patterns.PXWorkWith.ViewElement)m_Properties["viewElement"]; }
			set{ m_Properties["viewElement"] = value; }
		}
		[System.ComponentModel.Description("")]
		public virtual System.Xml.XmlNode viewNode
		{
			get{ return (System.Xml.XmlNode)m_Properties["viewNode"]; }
			set{ m_Properties["viewNode"] = value; }
		}
		[System.ComponentModel.Description("")]
		public virtual PuntoExe.Patterns.PXWorkWith.Helpers.DktViewParameters dktParameters
		{
			get{ return (PuntoExe.Patterns.PXWorkWith.Helpers.DktViewParameters)m_Properties["dktParameters"]; }
			set{ m_Properties["dktParameters"] = value; }
		}
		public virtual void CreateEmptyPropertiesTable()
		{
			m_Properties = CreatePropertiesTable();
		}
		public virtual void RenderCode(System.IO.TextWriter writer)
		{
			Write(writer, dktParameters.TemplateHelper.GetObjectConditions());
			Write(writer, "\r\n");
			string cond = dktParameters.ParameterList.WhereCondition();
			// Skipping an empty where condition avoids emitting a line holding only a semicolon.
			if (cond != string.Empty)
			{
				Write(writer, cond);
				Write(writer, ";\r\n");
			}
			// Conditions are read from dktParameters.ViewNode, not the viewNode property, and an
			// element without a value attribute throws on the Value access.
			foreach(XmlNode conditionNode in dktParameters.ViewNode.SelectNodes("conditions/condition"))
			{			
				Write(writer, conditionNode.Attributes["value"].Value);			
				Write(writer, ";\r\n");
			}		
		}
		public virtual void DisposeDomain(){}
		private static PropertyTable CreatePropertiesTable()
		{
			PropertyTable pt = new PropertyTable();
			pt.Properties.Add(new PropertySpec("viewElement", typeof(PuntoExe.Patterns.PXWorkWith.ViewElement), "", ""));
			pt.Properties.Add(new PropertySpec("viewNode", typeof(System.Xml.XmlNode), "", ""));
			pt.Properties.Add(new PropertySpec("dktParameters", typeof(PuntoExe.Patterns.PXWorkWith.Helpers.DktViewParameters), "", ""));
			return pt;
		}
		private static string myDirectoryName = @"P:\Patterns\PuntoExe\5.0\for XTilo\DktCompiler\PXWorkWith\";
		public static string myLanguageString = "C#";
		public static string myDescription = "Grid for Smart Device";
		public static string myTargetLanguage = "GX";
	}
}
