/*
 * Keeps one shared instance holding the active user's user and settings entities, and turns the
 * general settings into an XML string. Create hands out that shared instance, building it on first
 * use, while Empty replaces it with a fresh one. SaveSettings passes through setXMLDocument, which
 * reads every value from UserSettingsBE.UsrGenerell into a fixed Settings/Generell element tree.
 * LoadSettings and getXMLDocument have empty bodies, so nothing is ever read back from XML.
 */
namespace  ZenmeTix.MelmeRel.BusinessEntities
{
    public class ActiveUserBE
    {
        #region DataElements
        /// <summary>
        /// Shared instance behind Create and Empty; null until one of them is first read.
        /// </summary>
        private static ActiveUserBE m_ActiveUserBE;
        internal UserSettingsBE m_UserSettingsBE;
        internal UserBE m_UserBE;
        #endregion DataElements

        #region Dataprocessing

        /// <summary>
        /// Returns the same object on every read until Empty swaps in a new one.
        /// </summary>
        public static ActiveUserBE Create
        {
            get
            {
                if (m_ActiveUserBE == null)
                {
                    m_ActiveUserBE = new ActiveUserBE();
                }
                return m_ActiveUserBE;
            }
        }

        /// <summary>
        /// Both branches end with a brand-new instance stored as the shared one, so objects got
        /// earlier from Create keep their old, now detached, state.
        /// </summary>
        public static ActiveUserBE Empty
        {
            get
            {
                if (m_ActiveUserBE == null)
                {
                    m_ActiveUserBE = new ActiveUserBE();
                }
                else
                {
                    m_ActiveUserBE = null;
                    m_ActiveUserBE = new ActiveUserBE();
                }
                return m_ActiveUserBE;
            }
        }

        #endregion

        /// <summary>
        /// Each instance has its own utility; setXMLDocument asks it for the empty document to
        /// fill.
        /// </summary>
        private XMLUtility xmlUtility = new XMLUtility();

        /// <summary>
        /// Instance fields start null, so both checks pass on every construction and each new
        /// object gets its own fresh UserBE and UserSettingsBE.
        /// </summary>
        public ActiveUserBE()
        {
            if (m_UserBE == null)
            {
                m_UserBE = new UserBE();
            }
            if (m_UserSettingsBE == null)
            {
                m_UserSettingsBE = new UserSettingsBE();
            }
        }
        /// <summary>
        /// Only returns the markup; storing it is left to the caller.
        /// </summary>
        public string SaveSettings()
        {
            return setXMLDocument();
        }
        public void LoadSettings()
        {
        }
        #region XML
        /// <summary>
        /// Builds Settings &gt; Generell with one child per setting in a fixed order, e.g.
        /// &lt;Settings&gt;&lt;Generell&gt;&lt;LetzterSkin&gt;…&lt;/LetzterSkin&gt;…&lt;WarnOnDelete&gt;…&lt;/WarnOnDelete&gt;&lt;/Generell&gt;&lt;/Settings&gt;.
        /// Needs a non-null UserSettingsBE and UsrGenerell, else the first dereference throws
        /// NullReferenceException.
        /// </summary>
        private string setXMLDocument()
        {
            System.Xml.XmlDocument xmlDoc;
            System.Xml.XmlElement xmlOuterRoot,xmlOuterRootChild;
            System.Xml.XmlNode xmlNode;
            xmlDoc = xmlUtility.createDoc();
            xmlOuterRoot = xmlDoc.CreateElement("Settings");
            xmlDoc.AppendChild(xmlOuterRoot);
            xmlOuterRootChild = xmlDoc.CreateElement("Generell");
            xmlOuterRoot.AppendChild(xmlOuterRootChild);
            // An empty namespace URI yields a plain, unprefixed element.
            xmlNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "LetzterSkin", "");
            xmlNode.InnerText = m_UserSettingsBE.UsrGenerell.LetzterSkin.ToString();
            xmlOuterRootChild.AppendChild(xmlNode);
            xmlNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "LocationX", "");
            xmlNode.InnerText = m_UserSettingsBE.UsrGenerell.LocationX.ToString();
            xmlOuterRootChild.AppendChild(xmlNode);
            xmlNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "LocationY", "");
            xmlNode.InnerText = m_UserSettingsBE.UsrGenerell.LocationY.ToString();
            xmlOuterRootChild.AppendChild(xmlNode);
            xmlNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "SizeHeight", "");
            xmlNode.InnerText = m_UserSettingsBE.UsrGenerell.SizeHeight.ToString();
            xmlOuterRootChild.AppendChild(xmlNode);
            xmlNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "SizeWidth", "");
            xmlNode.InnerText = m_UserSettingsBE.UsrGenerell.SizeWidth.ToString();
            xmlOuterRootChild.AppendChild(xmlNode);
            xmlNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "WindowState", "");
            xmlNode.InnerText = m_UserSettingsBE.UsrGenerell.WindowState.ToString();
            xmlOuterRootChild.AppendChild(xmlNode);
            xmlNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "LastCustomerID", "");
            // String settings go in as they are, without ToString; InnerText escapes characters
            // such as < and &.
            xmlNode.InnerText = m_UserSettingsBE.UsrGenerell.LastCustomerID;
            xmlOuterRootChild.AppendChild(xmlNode);
            xmlNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "LastScheduleID", "");
            xmlNode.InnerText = m_UserSettingsBE.UsrGenerell.LastScheduleID;
            xmlOuterRootChild.AppendChild(xmlNode);
            xmlNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "LastScheduleName", "");
            xmlNode.InnerText = m_UserSettingsBE.UsrGenerell.LastScheduleName;
            xmlOuterRootChild.AppendChild(xmlNode);
            xmlNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "ShowStartPage", "");
            xmlNode.InnerText = m_UserSettingsBE.UsrGenerell.ShowStartPage.ToString();
            xmlOuterRootChild.AppendChild(xmlNode);
            xmlNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "WarnOnDelete", "");
            xmlNode.InnerText = m_UserSettingsBE.UsrGenerell.WarnOnDelete.ToString();
            xmlOuterRootChild.AppendChild(xmlNode);
            // InnerXml holds every node of the document, so anything createDoc added comes before
            // the Settings root.
            return xmlDoc.InnerXml;

        }
        private void getXMLDocument(string data)
        {
        }
        #endregion XML
        #region Properties
        /// <summary>
        /// The setter accepts any value; a null here makes a later SaveSettings fail.
        /// </summary>
        public UserSettingsBE UserSettingsBE
        {
            get
            {
                return m_UserSettingsBE;
            }
            set
            {
                m_UserSettingsBE = value;
            }
        }
        public UserBE UserBE
        {
            get
            {
                return m_UserBE;
            }
            set
            {
                m_UserBE = value;
            }
        }



        #endregion

    }
}
