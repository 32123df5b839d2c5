/*
 * Maps a template name to a new instance; any name but "SDViewConditions", null included, returns
 * null.
 */
using System;
namespace Artech.TemplateEngine
{
	[Serializable()]
	public class TemplatesClassesFactory
	{
		private TemplatesClassesFactory(){}

		public static Template GetTemplateInstance(string templateName)
		{
			switch(templateName)
			{
				case "SDViewConditions":
					return new SDViewConditions();
				default: 
					return null;
			}
		}
	}
}
