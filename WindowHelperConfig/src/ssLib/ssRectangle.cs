/*
 * Static helpers for System.Drawing.Rectangle: straight-line distance measured from the
 * rectangle's top-left corner, a threshold test built on that distance, corner points, and a way
 * to build a rectangle from two opposite corners in any order.
 */
using System;
using System.Drawing;

namespace ssLib
{
    class ssRectangle
    {
        /// <summary>
        /// Uses only the two Location corners; sizes are ignored.
        /// </summary>
        public static double dist(Rectangle rect1, Rectangle rect2)
        {
            return dist(rect1, rect2.Location);
        }
        public static double dist(Rectangle rect, Point point)
        {
            // For example, a rectangle at (0,0) and the point (3,4) give sqrt(9+16) = 5.
            return Math.Sqrt(Math.Pow((rect.X - point.X),2) + Math.Pow((rect.Y - point.Y),2));
        }
        public static bool isNear(Rectangle rect1, Rectangle rect2, double dif)
        {
            // The limit is inclusive: a distance equal to dif counts as near.
            if (dist(rect1, rect2) <= dif) return true;
            return false;
        }
        public static bool isNear(Rectangle rect, Point point, double dif)
        {
            if (dist(rect, point) <= dif) return true;
            return false;
        }
        public static Point getRightBottomPoint(Rectangle rect)
        {
            // Right and Bottom are X+Width and Y+Height, one pixel past the last pixel inside.
            return new Point(rect.Right, rect.Bottom);
        }
        public static Point getRightTopPoint(Rectangle rect)
        {
            return new Point(rect.Right, rect.Top);
        }
        public static Point getLeftBottomPoint(Rectangle rect)
        {
            return new Point(rect.Left, rect.Bottom);
        }

        private static void setByPointLeftTop(ref Rectangle rect,Point p1,Point p2)
        {
            rect.Location = p1;
            rect.Width = Math.Abs(p2.X - p1.X);
            rect.Height = Math.Abs(p2.Y - p1.Y);
        }

        /// <summary>
        /// Makes Location the top-left corner with width and height that are not negative. For
        /// example, p1=(10,2) and p2=(4,8) take the else branch and then the second case, giving
        /// Location (4,2) with a size of 6 by 6. Equal X values also fall into the else branch.
        /// </summary>
        public static void setByPoint(ref Rectangle rect, Point p1, Point p2)
        {
            if (p1.X < p2.X)
            {
                if (p1.Y < p2.Y)
                {
                    setByPointLeftTop(ref rect, p1, p2);
                }
                else
                {
                    setByPointLeftTop(ref rect, new Point(p1.X, p2.Y), new Point(p2.X, p1.Y));
                }
            }
            else
            {
                if (p2.Y < p1.Y)
                {
                    setByPointLeftTop(ref rect, p2, p1);
                }
                else
                {
                    setByPointLeftTop(ref rect, new Point(p2.X, p1.Y), new Point(p1.X, p2.Y));
                }
            }
        }
    }
}
