/*
 * Holds the server list and saves it to, and loads it from, an XML file with a Servers root that
 * has one Server element per entry. Each server added gets this collection as its Container, and
 * Refresh passes on to every server in list order.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Xml;

namespace DriveManager
{
    public class clsServerCollection : Collection<clsServer>
    {
        // ****************************************************************************************************
        // Methods.
        // ****************************************************************************************************
        protected override void InsertItem(int index, clsServer server)
        {
            // Add, Insert and Load all go through InsertItem, so every server in the list has its
            // Container set.
            server.Container = this;
            base.InsertItem(index, server);
        }

        public void Refresh()
        {
            foreach (clsServer server in this)
            {
                server.Refresh();
            }
        }

        /* A missing file loads as an empty list. */
        public void Load(string fileName)
        {
            // Clearing first means Load replaces the list rather than appending to it.
            Clear();
            if (!File.Exists(fileName)) return;
            using (XmlTextReader xmlTextReader = new XmlTextReader(fileName))
            {
                // ReadToFollowing moves on from wherever clsServer.Read left the reader, so each
                // Server element in the file becomes one entry, in file order.
                while (xmlTextReader.ReadToFollowing("Server"))
                {
                    clsServer server = new clsServer();
                    server.Read(xmlTextReader);
                    Add(server);
                }
            }
        }

        public void Save(string fileName)
        {
            XmlDocument xmlDocument = new XmlDocument();
            XmlElement serverCollectionTag = xmlDocument.CreateElement("", "Servers", "");
            xmlDocument.AppendChild(serverCollectionTag);
            foreach (clsServer server in this)
            {
                server.Save(xmlDocument, serverCollectionTag);
            }
            xmlDocument.Save(fileName);
        }
    }
}
