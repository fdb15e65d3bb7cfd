/*
 * Marks a span of an ICSharpCode TextEditor document by storing its start offset and length in the
 * segment fields inherited from AbstractSegment.
 */
using ICSharpCode.TextEditor.Document;

namespace ModdingStudio.tools
{
    public class TextRange : ICSharpCode.TextEditor.Document.AbstractSegment
    {
        ICSharpCode.TextEditor.Document.IDocument _document;

        public TextRange(ICSharpCode.TextEditor.Document.IDocument document, int offset, int length)
        {
            this._document = document;
            this.offset = offset;
            this.length = length;
        }
    }
}
