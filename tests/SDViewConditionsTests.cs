/*
 * Checks the template found under the name SDViewConditions: its info and main-template flags, how
 * values set by name reach typed members, and its output. Render parses an instance, hands its
 * first view node to the template as dktParameters, and captures RenderCode's output. Each Find
 * call yields a template with its own property table.
 */
using System;
using System.IO;
using System.Xml;
using Artech.TemplateEngine;
using PuntoExe.Patterns.PXWorkWith.Helpers;
using Xunit;
namespace Tests
{
	public class SDViewConditionsTests
	{
		private static ITemplateInterface Find()
		{
			return (ITemplateInterface)TemplatesClassesFactory.GetTemplateInstance("SDViewConditions");
		}
		private static string Render(string instance)
		{
			XmlDocument document = new XmlDocument();
			document.LoadXml(instance);
			ITemplateInterface template = Find();
			template.PropertiesObject["dktParameters"] = new DktViewParameters(document.SelectSingleNode("//view"));
			StringWriter writer = new StringWriter();
			template.RenderCode(writer);
			return writer.ToString();
		}
		[Fact]
		public void LookupAndInfo()
		{
			Assert.True(((IMainTemplateInterface)Find()).IsMainTemplate);
			ITemplateInfoInterface info = (ITemplateInfoInterface)Find();
			Assert.Equal("C#", info.LanguageString);
			info.TargetLanguage = "C#";
			// A fresh lookup reads back the TargetLanguage set on another instance, so the value
			// is shared, and it is set again afterwards.
			Assert.Equal("C#", ((ITemplateInfoInterface)Find()).TargetLanguage);
			info.TargetLanguage = "GX";
			Assert.Null(TemplatesClassesFactory.GetTemplateInstance("Other"));
			Assert.Null(TemplatesClassesFactory.GetTemplateInstance(null));
		}
		[Fact]
		public void ParametersByNameReachTypedAccessors()
		{
			ITemplateInterface template = Find();
			XmlDocument document = new XmlDocument();
			template.PropertiesObject["viewNode"] = document;
			Assert.Same(document, ((SDViewConditions)template).viewNode);
			Assert.Null(((SDViewConditions)Find()).viewNode);
			// Resetting the table drops the earlier viewNode value.
			template.CreateEmptyPropertiesTable();
			Assert.Null(template.PropertiesObject["viewNode"]);
		}
		[Fact]
		public void RendersObjectWhereAndViewConditions()
		{
			Assert.Equal("A = 1;\r\nB = 2;\r\nX = &X and Y = &Y;\r\nC = 3;\r\nD = 4;\r\n", Render(
				"<o><conditions><condition value='A = 1'/><condition value='B = 2'/></conditions>" +
				"<view><parameters><parameter name='X'/><parameter name='Y'/></parameters>" +
				"<conditions><condition value='C = 3'/><condition value='D = 4'/></conditions></view></o>"));
			// Without object conditions or parameters, only the line break after the object's
			// conditions is left before the view's.
			Assert.Equal("\r\nC = 3;\r\n", Render("<o><view><conditions><condition value='C = 3'/></conditions></view></o>"));
		}
	}
}
