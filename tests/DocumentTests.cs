/*
 * Tests the public Document and the WordDocument reader against files in a samples folder beside
 * the test binaries. Two .doc samples, one with UTF-16 text and one with 8-bit text, must each
 * yield SampleParagraphs, and the .docx sample must yield all of them except the empty one. Other
 * tests cover a new document, a save-and-reopen round trip and the console's usage message. Two
 * more cover the InvalidDataException paths: input with no compound file signature, and a FIB
 * whose wIdent is wrong.
 */
using System;
using System.IO;
using System.Linq;
using Bytescout.Document.Word;
using Xunit;

namespace Bytescout.Document.Tests
{
    public class DocumentTests
    {
        /// <summary>
        /// Index 5 is the empty paragraph that the .docx test leaves out, and index 7 repeats one
        /// sentence 14 times to make a long paragraph; changing an entry means changing every
        /// sample file.
        /// </summary>
        private static readonly string[] SampleParagraphs =
        {
            "Quarterly report",
            "Revenue grew by 12 percent.",
            "Grüße aus München – café",
            "North",
            "120",
            "",
            "See the full report online.",
            string.Join(" ", Enumerable.Repeat("Sales in the northern region rose again this quarter.", 14)),
            "Last line.",
        };

        private static string Sample(string name)
        {
            return Path.Combine(AppContext.BaseDirectory, "samples", name);
        }

        private static string[] Paragraphs(Document document)
        {
            // Reads each paragraph through the public API in index order, from 0 to ParagraphCount
            // - 1.
            return Enumerable.Range(0, document.ParagraphCount).Select(i => document.GetParagraph(i).Text).ToArray();
        }

        [Fact]
        public void ConsoleWithoutFileNamePrintsHint()
        {
            // Console.Out is shared by the whole process, so the finally block restores it even if
            // Main throws.
            TextWriter output = Console.Out;
            StringWriter captured = new StringWriter();
            Console.SetOut(captured);
            try
            {
                ExtractTextConsole.ExtractTextConsole.Main(new string[0]);
            }
            finally
            {
                Console.SetOut(output);
            }
            Assert.Equal("Please specify input doc/docx file." + Environment.NewLine, captured.ToString());
        }

        // sample.doc holds UTF-16 text, sample-8bit.doc the same text as code page 1252.
        [Theory]
        [InlineData("sample.doc")]
        [InlineData("sample-8bit.doc")]
        public void OpenDocReadsEveryParagraph(string name)
        {
            using (Document document = new Document())
            {
                document.Open(Sample(name));
                Assert.Equal(SampleParagraphs, Paragraphs(document));
            }
        }

        [Fact]
        public void OpenDocxReadsEveryParagraph()
        {
            using (Document document = new Document())
            {
                document.Open(Sample("sample.docx"));
                // The Where call keeps every index except 5, so the .docx sample is expected to
                // hold no empty paragraph.
                Assert.Equal(SampleParagraphs.Where((text, i) => i != 5), Paragraphs(document));
            }
        }

        [Fact]
        public void NewDocumentHoldsOneEmptyParagraph()
        {
            using (Document document = new Document())
            {
                // A Document built with the parameterless constructor wraps a new WordDocument,
                // which is expected to give exactly one empty paragraph.
                Assert.Equal(new[] { "" }, Paragraphs(document));
            }
        }

        [Fact]
        public void SavedDocumentOpensWithSameParagraphs()
        {
            MemoryStream saved = new MemoryStream();
            using (FileStream file = File.OpenRead(Sample("sample.doc")))
            {
                new WordDocument(file).Save(saved);
            }
            // Save leaves the stream positioned after the written bytes; rewinding lets the
            // reopened WordDocument read from the start.
            saved.Position = 0;
            WordDocument reopened = new WordDocument(saved);
            Assert.Equal(SampleParagraphs, Enumerable.Range(0, reopened.ParagraphCount).Select(i => reopened.GetParagraph(i).Text));
        }

        [Fact]
        public void FileThatIsNotACompoundFileThrows()
        {
            // 1024 zero bytes fail the signature check at the very first byte, before any header
            // field is read.
            Assert.Throws<InvalidDataException>(() => new WordDocument(new MemoryStream(new byte[1024])));
        }

        [Fact]
        public void WordDocumentStreamWithoutFibThrows()
        {
            byte[] bytes = File.ReadAllBytes(Sample("sample.doc"));
            // The WordDocument stream lies in regular sectors and starts with wIdent 0xA5EC.
            int fib = Enumerable.Range(1, bytes.Length / 512 - 1).Select(n => n * 512).First(at => bytes[at] == 0xEC && bytes[at + 1] == 0xA5);
            // Zeroing the low byte turns wIdent into 0xA500, so the compound file still parses but
            // FibHeader.Read throws with its "Invalid Fib" message.
            bytes[fib] = 0;
            InvalidDataException error = Assert.Throws<InvalidDataException>(() => new WordDocument(new MemoryStream(bytes)));
            Assert.Equal("Invalid Fib", error.Message);
        }
    }
}
