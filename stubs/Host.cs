// Stand-in for the host's template engine and helper library, which cannot be had here:
// only the members that the templates and their host call.
using System;
using System.Collections;
using System.IO;
namespace Artech.TemplateEngine
{
	[Serializable()]
	public class Template
	{
		protected void Write(TextWriter writer, string text)
		{
			writer.Write(text);
		}
	}
	public interface ITemplateInterface
	{
		Artech.Helper.PropertyTable PropertiesObject { get; set; }
		void CreateEmptyPropertiesTable();
		void RenderCode(TextWriter writer);
	}
	public interface ITemplateInfoInterface
	{
		string DirectoryName { get; set; }
		string LanguageString { get; set; }
		string Description { get; set; }
		string TargetLanguage { get; set; }
	}
	public interface IMainTemplateInterface
	{
		bool IsMainTemplate { get; }
	}
}
namespace Artech.Helper
{
	[Serializable()]
	public class PropertyTable
	{
		private ArrayList m_Properties = new ArrayList();
		private Hashtable m_Values = new Hashtable();
		public ArrayList Properties
		{
			get { return m_Properties; }
		}
		public object this[string name]
		{
			get { return m_Values[name]; }
			set { m_Values[name] = value; }
		}
	}
	[Serializable()]
	public class PropertySpec
	{
		public PropertySpec(string name, Type type, string category, string description)
		{
		}
	}
}
