using System.Xml;
namespace PuntoExe.Patterns.PXWorkWith.Helpers
{
	/// <summary>
	/// The parameters of one view, read from the view's node; the node that holds the view is its object.
	/// </summary>
	public class DktViewParameters
	{
		private XmlNode m_ViewNode;
		public DktViewParameters(XmlNode viewNode)
		{
			m_ViewNode = viewNode;
		}
		public XmlNode ViewNode
		{
			get { return m_ViewNode; }
		}
		public ParameterList ParameterList
		{
			get { return new ParameterList(m_ViewNode.SelectNodes("parameters/parameter")); }
		}
		public TemplateHelper TemplateHelper
		{
			get { return new TemplateHelper(m_ViewNode.ParentNode); }
		}
	}
	public class ParameterList
	{
		private XmlNodeList m_Parameters;
		public ParameterList(XmlNodeList parameters)
		{
			m_Parameters = parameters;
		}
		/// <summary>
		/// "N = &amp;N" for each parameter N, joined by " and "; empty when there are none.
		/// </summary>
		public string WhereCondition()
		{
			string cond = string.Empty;
			foreach(XmlNode parameter in m_Parameters)
			{
				string name = parameter.Attributes["name"].Value;
				cond += (cond == string.Empty ? "" : " and ") + name + " = &" + name;
			}
			return cond;
		}
	}
	public class TemplateHelper
	{
		private XmlNode m_ObjectNode;
		public TemplateHelper(XmlNode objectNode)
		{
			m_ObjectNode = objectNode;
		}
		/// <summary>
		/// Each condition of the object with its ";", one a line, with no line break after the last.
		/// </summary>
		public string GetObjectConditions()
		{
			string conditions = string.Empty;
			foreach(XmlNode conditionNode in m_ObjectNode.SelectNodes("conditions/condition"))
			{
				conditions += (conditions == string.Empty ? "" : "\r\n") + conditionNode.Attributes["value"].Value + ";";
			}
			return conditions;
		}
	}
}
