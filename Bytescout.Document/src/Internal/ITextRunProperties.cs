/*
 * Declares the character formatting a text run exposes: colors, highlight, underline, bold,
 * italic, strike, vertical position, scaling, language and font.
 */
using System.Drawing;
using System.Globalization;
using Bytescout.Document.Internal.DocX.Types;

namespace Bytescout.Document.Internal
{
  internal interface ITextRunProperties
  {
    HighlightColor HighlightColor { get; set; }
    Color Color { get; set; }
    Color UnderlineColor { get; set; }
    bool Bold { get; set; }
    bool Italic { get; set; }
    bool StrikeThrough { get; set; }
    bool DoubleStrikeThrough { get; set; }
    UnderlinePatterns Underline { get; set; }
    VerticalPositioningLocation VerticalAlign { get; set; }
    /// <summary>
    /// The only member without a setter; every other property is read-write.
    /// </summary>
    IDocumentFont Font { get; }
    int Scaling { get; set; }
    CultureInfo Language { get; set; }
  }
}
