using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Xml.Linq;

namespace Bytescout.Document.Internal.DocX
{
    /// <summary>
    /// A .docx document: the paragraphs of word/document.xml in its zip package.
    /// </summary>
    internal class DocXDocument : IDocument
    {
        private static readonly XNamespace W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
        private List<IParagraph> paragraphs = new List<IParagraph>();

        /// <summary>
        /// Reads each w:p of the body in order, table cells included; a paragraph's text is its
        /// w:t texts joined, with a tab for each w:tab of a run.
        /// </summary>
        public DocXDocument(Stream stream)
        {
            XDocument xml;
            using (ZipArchive package = new ZipArchive(stream, ZipArchiveMode.Read))
            using (Stream part = package.GetEntry("word/document.xml").Open())
            {
                xml = XDocument.Load(part, LoadOptions.PreserveWhitespace);
            }
            foreach (XElement paragraph in xml.Root.Element(W + "body").Descendants(W + "p"))
            {
                StringBuilder text = new StringBuilder();
                foreach (XElement element in paragraph.Descendants())
                {
                    if (element.Name == W + "t")
                        text.Append(element.Value);
                    else if (element.Name == W + "tab" && element.Parent.Name == W + "r")
                        text.Append('\t');
                }
                paragraphs.Add(new TextParagraph(text.ToString()));
            }
        }

        public int ParagraphCount
        {
            get { return paragraphs.Count; }
        }

        public IParagraph GetParagraph(int index)
        {
            return paragraphs[index];
        }

        public void Dispose()
        {
        }
    }
}
