using System;
using System.Xml;
using Artech.TemplateEngine;
using PuntoExe.Patterns.PXWorkWith.Helpers;
namespace Example
{
	/// <summary>
	/// The host's part: finds a template by name and renders the first view of an instance file.
	/// </summary>
	public class Program
	{
		public static int Main(string[] args)
		{
			ITemplateInterface template = TemplatesClassesFactory.GetTemplateInstance(args[0]) as ITemplateInterface;
			if (template == null)
			{
				Console.Error.WriteLine("No template named " + args[0]);
				return 1;
			}
			XmlDocument instance = new XmlDocument();
			instance.Load(args[1]);
			template.PropertiesObject["dktParameters"] = new DktViewParameters(instance.SelectSingleNode("//view"));
			template.RenderCode(Console.Out);
			return 0;
		}
	}
}
