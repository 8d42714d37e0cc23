/*
 * Rant holds the four frame line widths a PrintSquare draws, exposed to the designer through
 * RantConverter. PrintSquareList is the typed child collection of a PrintSquare, built on
 * CollectionBase's InnerList. Only Add sets the added square's Parent to the owning square; the
 * other insert and replace members store squares as given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace ELNEDOR.PrintLib
{
    /// <summary>
    /// A side whose width is 0 or less gets no line when PrintSquare paints its frame.
    /// </summary>
    [TypeConverter(typeof(RantConverter))]
    public class Rant
    {
        float left;
        float right;
        float top;
        float bottom;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public float Left
        {
            get { return left; }
            set { left = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public float Right
        {
            get { return right; }
            set { right = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public float Top
        {
            get { return top; }
            set { top = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public float Bottom
        {
            get { return bottom; }
            set { bottom = value; }
        }
    }
    
    public class PrintSquareList: System.Collections.CollectionBase
    {
        /// <summary>
        /// Owner assigned as Parent by Add. It is null with the parameterless constructor, so Add
        /// then sets Parent to null.
        /// </summary>
        PrintSquare parentClass;
        public PrintSquareList()
        {
            
        }
        public PrintSquareList(PrintSquare ps)
        {
            parentClass = ps;
        }
        public PrintSquare Add(PrintSquare ps)
        {
            ps.Parent = parentClass;
            InnerList.Add(ps);
            return ps;
        }
        public void AddRange(PrintSquare[] ps)
        {
            InnerList.AddRange(ps); 
        }
        public void AddRange(PrintSquareList psl)
        {
            InnerList.AddRange(psl);
        }
        public void Remove(PrintSquare ps)
        {
            InnerList.Remove(ps);
        }
        public bool Contains(PrintSquare ps)
        {
            return InnerList.Contains(ps);
        }
        /// <summary>
        /// Reading past the end returns a new PrintSquare that is not stored in the list, instead
        /// of throwing. A negative index still throws from the inner ArrayList.
        /// </summary>
        public PrintSquare this[int i]
        {
            get
            {
                if (i >= InnerList.Count)
                    return new PrintSquare();
                return (PrintSquare)InnerList[i];
            }
            set
            {
                InnerList[i] = value;
            }
        }

        /// <summary>
        /// Copies count squares starting at index into a new array; the range must lie within the
        /// list.
        /// </summary>
        public PrintSquare[] GetRange(int index, int count)
        {
            PrintSquare[] ps = new PrintSquare[count];
            InnerList.CopyTo(index, ps, 0, count);
            return ps;
        }
        public void RemoveRange(int index, int count)
        {
            InnerList.RemoveRange(index, count);
        }
        public void Insert(int index, PrintSquare ps)
        {
            InnerList.Insert(index, ps);
        }

        /// <summary>
        /// Returns a snapshot array; later list changes do not affect it.
        /// </summary>
        public PrintSquare[] GetValues()
        {
            PrintSquare[] ps = new PrintSquare[InnerList.Count];
            InnerList.CopyTo(0, ps, 0, InnerList.Count);
            return ps;
        } 
                       
    }
}
