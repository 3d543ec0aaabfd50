using System.Collections.ObjectModel;
using System.Linq;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base
{
    /// <summary>
    /// The paragraphs of a body as a list of their own: each change is made in the body's
    /// elements too, at the place in document order that the change names.
    /// </summary>
    internal class BodyParagraphs : Collection<Paragraph>
    {
        private readonly XmlList<IBodyElement> elements;

        public BodyParagraphs(XmlList<IBodyElement> elements)
            : base(elements.OfType<Paragraph>().ToList())
        {
            this.elements = elements;
        }

        protected override void InsertItem(int index, Paragraph item)
        {
            // Before the paragraph now at index, or after every element when appending.
            if (index < Count)
                elements.Insert(elements.IndexOf(this[index]), item);
            else
                elements.Add(item);
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, Paragraph item)
        {
            elements[elements.IndexOf(this[index])] = item;
            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            elements.Remove(this[index]);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            elements.RemoveAll(e => e is Paragraph);
            base.ClearItems();
        }
    }
}
