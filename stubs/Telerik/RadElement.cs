// Stand-in for Telerik UI for WinForms, written on plain Windows Forms: the element tree that the
// designers and handlers reach through RootElement, GetChildAt and FindDescendant. Elements only
// keep the values set on them; the controls draw themselves.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum ElementVisibility
    {
        Visible,
        Collapsed
    }

    public enum TreeTraversalMode
    {
        BreadthFirst
    }

    /// <summary>
    /// One element with its child elements.
    /// </summary>
    public class RadElement
    {
        public RadElement()
        {
            Children = new List<RadElement>();
        }

        public List<RadElement> Children { get; private set; }

        public ElementVisibility Visibility { get; set; }

        public Size MinSize { get; set; }

        public Size MaxSize { get; set; }

        public Padding Margin { get; set; }

        public RadElement GetChildAt(int index)
        {
            return Children[index];
        }

        /// <summary>
        /// The elements below this one that match, nearest first.
        /// </summary>
        public IList<RadElement> GetDescendants(Predicate<RadElement> match, TreeTraversalMode mode)
        {
            List<RadElement> found = new List<RadElement>();
            Queue<RadElement> queue = new Queue<RadElement>(Children);
            while (queue.Count > 0)
            {
                RadElement element = queue.Dequeue();
                if (match(element))
                {
                    found.Add(element);
                }
                foreach (RadElement child in element.Children)
                {
                    queue.Enqueue(child);
                }
            }
            return found;
        }

        /// <summary>
        /// The nearest element below this one of the given type, or null.
        /// </summary>
        public T FindDescendant<T>() where T : RadElement
        {
            IList<RadElement> found = GetDescendants(x => x is T, TreeTraversalMode.BreadthFirst);
            return found.Count > 0 ? (T)found[0] : null;
        }
    }

    /// <summary>
    /// The top element of a control.
    /// </summary>
    public class RootRadElement : RadElement
    {
        public bool ApplyShapeToControl { get; set; }
    }
}
