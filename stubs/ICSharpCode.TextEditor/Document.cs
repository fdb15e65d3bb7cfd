// Stand-in for the ICSharpCode.TextEditor component, which no registry serves: only the document
// types that the program names.
namespace ICSharpCode.TextEditor.Document
{
    /// <summary>
    /// A highlighting mode; the program only takes its assembly, which holds SyntaxModes.xml.
    /// </summary>
    public class SyntaxMode
    {
    }

    /// <summary>
    /// The text held by an editor.
    /// </summary>
    public interface IDocument
    {
    }

    /// <summary>
    /// A piece of a document, given by its offset and length.
    /// </summary>
    public abstract class AbstractSegment
    {
        protected int offset = -1;
        protected int length = -1;
    }

    public enum LineViewerStyle
    {
        None,
        FullRow
    }

    public enum IndentStyle
    {
        None,
        Auto,
        Smart
    }

    public enum BracketMatchingStyle
    {
        Before,
        After
    }
}
