/*
 * Enumerates line break restart locations, with values following declaration order from zero.
 */
namespace Bytescout.Document.Internal.DocX.Types
{
    internal enum LineBreakRestartLocation
    {
        all,
        left,
        none,
        right,
    }
}
