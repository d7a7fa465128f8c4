/*
 * Prints the text of each paragraph in the Word file named by the first argument, then waits for a
 * key press.
 */
using System;
using Bytescout.Document;

namespace ExtractTextConsole
{
    static class ExtractTextConsole
    {
        [STAThread]
        public static void Main(string[] args)
        {
            // With no argument, only a usage line prints and the program ends without waiting for
            // a key.
            if (args.Length < 1)
            {
                Console.WriteLine("Please specify input doc/docx file.");
            }
            else
            {
                using (Document document = new Document())
                {
                    document.Open(args[0]);

                    for (int i = 0; i < document.ParagraphCount; i++)
                    {
                        Paragraph p = document.GetParagraph(i);
                        // Null paragraphs are skipped rather than printed as blank lines.
                        if (p != null)
                        {
                            Console.WriteLine(p.Text);
                        }
                    }
                }

                Console.WriteLine("Press any key.");

                // Runs only after the document is disposed.
                Console.ReadKey();
            }
        }
    }
}
