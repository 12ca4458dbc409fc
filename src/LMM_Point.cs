/*
 * Holds values that other code reads and writes through plain properties. No setter checks or
 * converts its input, so any float, including a negative value or NaN, is stored as given. The
 * only behaviour beyond storage is the ordering in CompareTo.
 */
using System;
using System.Drawing;

namespace LMMpro
{
    /// <summary>
    /// One measured point (c, Г) with its Usage and Marked flags, or the drawing style of one
    /// curve (colour, symbol, size and visibility). Points compare by C, so
    /// Program.dataList.Sort() orders them by concentration.
    /// </summary>
    public class LMM_Point : IComparable
    {
        private float c;
        private float gamma;
        private bool usage;
        private bool marked;

        /// <summary>
        /// Neither constructor sets these style fields, so every new point starts black, with the
        /// symbol shown, no line, not bold, and a square symbol of size 12.
        /// </summary>
        private Color color = Color.Black;
        private bool symbolIsVisible = true;
        private bool lineIsVisible = false;
        private bool bold = false;
        private string symbolStyle = "Square";
        private float symbolSize = 12;

        /// <summary>
        /// Leaves C and Gamma at 0, Usage and Marked false, and the style at its defaults.
        /// </summary>
        public LMM_Point()
        {
        }

        /// <summary>
        /// Sets only the measured values and the flags; the style keeps its defaults.
        /// </summary>
        public LMM_Point(float c, float gamma, bool usage, bool marked)
        {
            this.c = c;
            this.gamma = gamma;
            this.usage = usage;
            this.marked = marked;
        }

        public float C
        {
            get { return c; }
            set { c = value; }
        }

        public float Gamma
        {
            get { return gamma; }
            set { gamma = value; }
        }

        public bool Usage
        {
            get { return usage; }
            set { usage = value; }
        }

        public bool Marked
        {
            get { return marked; }
            set { marked = value; }
        }

        public Color Color
        {
            get { return color; }
            set { color = value; }
        }

        public bool SymbolIsVisible
        {
            get { return symbolIsVisible; }
            set { symbolIsVisible = value; }
        }

        public bool LineIsVisible
        {
            get { return lineIsVisible; }
            set { lineIsVisible = value; }
        }

        public bool Bold
        {
            get { return bold; }
            set { bold = value; }
        }

        public string SymbolStyle
        {
            get { return symbolStyle; }
            set { symbolStyle = value; }
        }

        public float SymbolSize
        {
            get { return symbolSize; }
            set { symbolSize = value; }
        }

        /// <summary>
        /// Only C is compared. Two points with equal C but different Gamma rank as equal, and Sort
        /// may leave them in either order. A NaN C sorts before every number. A null obj or one
        /// that is not an LMM_Point throws instead of returning.
        /// </summary>
        public int CompareTo(object obj)
        {
            return c.CompareTo(((LMM_Point)obj).C);
        }
    }
}
