/*
 * Builds XmlDocuments of field elements, each holding name, type and value children. The get*Type
 * methods return the same text that Type.ToString gives for column types, so fields added by hand
 * through appendFieldElement match those written from a DataSet.
 */
using System;
using System.Xml;
using System.Data;

namespace ZenmeTix.MelmeRel.BusinessEntities
{
	/// <summary>
	/// Summary description for XMLUtility.
	/// </summary>
	public class XMLUtility
	{
		public XMLUtility()
		{
		}

		// data/clr types
		public string getStringType()
		{
			return "System.String";
		}
		public string getDoubleType()
		{
			return "System.Double";
		}
		public string getInt32Type()
		{
			return "System.Int32";
		}
		public string getDateTimeType()
		{
			return "System.DateTime";
		}
		public string getBooleanType()
		{
			return "System.Boolean";
		}

		// dataset-related methods
		public XmlDocument createXMLFromDataset(DataSet ds, string tableName)
		{
			// The indexer returns null for an unknown table name, and the loop below then throws
			// NullReferenceException.
			DataTable table = ds.Tables[tableName];
      
			XmlDocument doc = createDoc();
			// The document has no XML declaration.
        
			XmlElement root = doc.CreateElement("dataroot");
			doc.AppendChild(root);
        
			XmlElement rootTable = doc.CreateElement("table");
			root.AppendChild(rootTable);
        
			// All rows write into the one table element with no per-row wrapper; for 2 rows of 3
			// columns it gets 6 field children, and row boundaries can only be recovered by
			// counting off the column count.
			for(int i=0; i<table.Rows.Count; i++)
			{
				DataRow row = table.Rows[i];

				// Every column of each row is written out.
				for(int j=0; j<table.Columns.Count; j++)
				{
					XmlElement fieldEl = doc.CreateElement("field");
					rootTable.AppendChild(fieldEl);
					XmlElement nameEl = doc.CreateElement("name");
					nameEl.InnerText = table.Columns[j].ColumnName;
					XmlElement typeEl = doc.CreateElement("type");
					typeEl.InnerText = table.Columns[j].DataType.ToString();
					XmlElement valueEl = doc.CreateElement("value");
					// A DBNull cell converts to an empty string, so null and empty text look the
					// same in the output.
					valueEl.InnerText = row[j].ToString();
                 
					fieldEl.AppendChild(nameEl);
					fieldEl.AppendChild(typeEl);
					fieldEl.AppendChild(valueEl);
				}
       
			}
        
			return doc;
		}
		public System.Xml.XmlDocument createDoc()
		{			
			// Returns null if construction throws, since the catch discards the exception.
			XmlDocument doc = null;
			try
			{  
				doc = new XmlDocument();
			}
			catch 
			{ 
			}
			return doc;
		}
		public System.Xml.XmlElement appendFieldElement(
			System.Xml.XmlNode node, 
			string type,
			string tagName, 
			string data)
		{
			if(data == null)
			{
				data = "";
			}
			XmlDocument doc = node.OwnerDocument;   
			XmlElement fieldEl = doc.CreateElement("field");
			node.AppendChild(fieldEl);
			XmlElement nameEl = doc.CreateElement("name");
			nameEl.InnerText = tagName;
			XmlElement typeEl = doc.CreateElement("type");
			typeEl.InnerText = type;
			XmlElement valueEl = doc.CreateElement("value");
			valueEl.InnerText = data;
       
			fieldEl.AppendChild(nameEl);
			fieldEl.AppendChild(typeEl);
			fieldEl.AppendChild(valueEl);

			return fieldEl;
		}
	}
}
