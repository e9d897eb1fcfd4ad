using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace OMMLET___Editor
{
    /// <summary>
    /// Closed polygon made only through Builder. contains() casts a segment from outside the shape
    /// to the point and counts how many sides it crosses.
    /// </summary>
    public class Polygon
    {
        public List<Line> _sides;
        private BoundingBox _boundingBox;

        private Polygon(List<Line> sides, BoundingBox boundingBox)
        {
            this._sides = sides;
            this._boundingBox = boundingBox;
        }

        public bool contains(PointF point)
        {
            // Points outside the bounding box are rejected without testing any side.
            if (inBoundingBox(point))
            {
                Line ray = createRay(point);
                int rayIntersects = 0;
                foreach (Line side in _sides)
                {
                    if (intersect(ray, side))
                    {
                        rayIntersects++;
                    }
                }

                // An odd count means the point is inside; zero or an even count means outside.
                if (rayIntersects % 2 == 1)
                {
                    return true;
                }
            }

            return false;
        }

        private List<Line> getSides()
        {
            return _sides;
        }

        /**
        * Determines whether line "ray" intersects with line "side"
        */
        private bool intersect(Line ray, Line side)
        {
            PointF intersection;

            // The crossing point of the two infinite lines is found first; the final check limits
            // it to both segments.
            if (!ray.isVertical() && !side.isVertical())
            {
                // if two or more sides have the same grade, kx, then ka - kb = 0
                if (ray.getA() - side.getA() == 0)
                {
                    return false;
                }

                // f1(x) = f2(x)
                // ka*x + kb = la*x + lb =>
                float x = (side.getB() - ray.getB()) / (ray.getA() - side.getA());
                // to get y, put the solved x in func1
                float y = side.getA() * x + side.getB();

                intersection = new PointF(x, y);
            }
            else if (ray.isVertical() && !side.isVertical())
            {
                // if ray is vertical (x is always constant) then ray.getStart().x is the grade, kx
                // as the x is known, we can put it straight to ray, f2(x) = ka*x +ka
                float x = ray.getStart().X;
                float y = side.getA() * x + side.getB();

                intersection = new PointF(x, y);
            }
            else if (!ray.isVertical())
            {
                // like above, but this time vice versa
                float x = side.getStart().X;
                float y = ray.getA() * x + ray.getB();

                intersection = new PointF(x, y);
            }
            else
            {
                // two vertical sides won't do any harm, because ray can't intersect with
                // such one. so I used one simple if instead checking if both of them are vertical
                return false;
            }

            // isInside only tests each segment's bounding rectangle, which is enough here because
            // the point already lies on both lines.
            return side.isInside(intersection) && ray.isInside(intersection);
        }

        private Line createRay(PointF point)
        {
            // 1% of the width should be enough to be outside of the Polygon.
            float rayDistance = (_boundingBox.xMax - _boundingBox.xMin) / 100;
            // The ray runs from just left of the box, at its lowest y, to the point itself. For a
            // box with x from 0 to 200, rayDistance is 2 and the ray starts at (-2, yMin).
            return new Line(new PointF(_boundingBox.xMin - rayDistance, _boundingBox.yMin), point);
        }

        private bool inBoundingBox(PointF point)
        {
            return !(point.X < _boundingBox.xMin ||
                point.X > _boundingBox.xMax ||
                point.Y < _boundingBox.yMin ||
                point.Y > _boundingBox.yMax);
        }

        public override string ToString()
        {
            string outStr = "";
            for (int i = 0; i < _sides.Count(); i++)
            {
                // Coordinates are scaled by 10000, and commas become dots so a decimal-comma
                // culture can't clash with the "," and ";" separators. A start of (0.5, 0.25)
                // gives "5000,2500". Only start points are written, since each side starts at a
                // vertex.
                outStr += (_sides[i].getStart().X * 10000f).ToString().Replace(",", ".") + "," + (_sides[i].getStart().Y * 10000f).ToString().Replace(",", ".") + ";";
            }        
            // Drops the trailing separator; with no sides the result is an empty string.
            if(outStr.EndsWith(";")) {
                outStr = outStr.Substring(0, outStr.Length - 1);
            }
            return outStr;
        }

        public class Builder
        {
            private List<PointF> _vertexes = new List<PointF>();
            private List<Line> _sides = new List<Line>();
            private BoundingBox _boundingBox;
            private Boolean _firstPoint = true;
            private Boolean _isClosed;

            public Builder addVertex(PointF point)
            {
                if (_isClosed)
                {
                    _vertexes = new List<PointF>();
                    _sides = new List<Line>();
                    _firstPoint = true;
                    _isClosed = false;
                }
                updateBoundingBox(point);
                _vertexes.Add(point);
                // Each new vertex is joined to the previous one; the closing side comes from
                // close() or build().
                if (_vertexes.Count() > 1)
                {
                    Line line = new Line(_vertexes[_vertexes.Count() - 2], point);
                    _sides.Add(line);
                }
                return this;
            }

            public Builder close()
            {
                validate();
                _sides.Add(new Line(_vertexes[_vertexes.Count() - 1], _vertexes[0]));
                _isClosed = true;
                return this;
            }

            public Polygon build()
            {
                validate();
                // The closing side is only added here when close() has not already added it, so it
                // is never added twice.
                if (!_isClosed)
                {
                    _sides.Add(new Line(_vertexes[_vertexes.Count() - 1], _vertexes[0]));
                }

                return new Polygon(_sides, _boundingBox);
            }

            private void updateBoundingBox(PointF point)
            {
                // The first point sets both bounds, so min never exceeds max and the else-if pairs
                // below cannot miss an update.
                if (_firstPoint)
                {
                    _boundingBox = new BoundingBox();
                    _boundingBox.xMax = point.X;
                    _boundingBox.xMin = point.X;
                    _boundingBox.yMax = point.Y;
                    _boundingBox.yMin = point.Y;
                    _firstPoint = false;
                    return;
                }

                if (point.X > _boundingBox.xMax)
                {
                    _boundingBox.xMax = point.X;
                }
                else if (point.X < _boundingBox.xMin)
                {
                    _boundingBox.xMin = point.X;
                }

                if (point.Y > _boundingBox.yMax)
                {
                    _boundingBox.yMax = point.Y;
                }
                else if (point.Y < _boundingBox.yMin)
                {
                    _boundingBox.yMin = point.Y;
                }
            }

            private void validate()
            {
                // Runs before any closing side is added, so fewer than three vertices never yield
                // a polygon.
                if (_vertexes.Count() < 3)
                {
                    throw new Exception("Polygon must have at least 3 points");
                }
            }
        }

        private class BoundingBox
        {
            /// <summary>
            /// Placeholders only; the first vertex overwrites every field.
            /// </summary>
            public float xMin = float.NegativeInfinity;
            public float xMax = float.NegativeInfinity;
            public float yMin = float.NegativeInfinity;
            public float yMax = float.NegativeInfinity;
        }

        public class Line
        {
            public PointF _start;
            public PointF _end;
            float _a = float.NaN;
            float _b = float.NaN;
            private Boolean _vertical;

            public Line(PointF start, PointF end)
            {
                this._start = start;
                this._end = end;

                // A vertical segment has no slope, so _a and _b stay NaN and callers must check
                // isVertical() first.
                if (this._end.X - this._start.X != 0)
                {
                    // concept: every line (which is not vertical) can be describe as follows:
                    //          f(x) = kx + l
                    // there k is the direction factor and l is somehow a constant.
                    // when you know the direction factor, you can answer simply question "what will 
                    // be y when x = something".
                    this._a = (this._end.Y - this._start.Y) / (this._end.X - this._start.X);
                    // From (0,1) to (2,5): a = 4/2 = 2 and b = 1 - 2*0 = 1.
                    this._b = this._start.Y - this._a * this._start.X; // same here, if you know x1 and y1...
                }
                else
                {
                    // wooops
                    this._vertical = true;
                }
            }

            public Boolean isInside(PointF point)
            {
                // looks costy, but who cares... most Lines will not be created hundreds of times

                // biggest X:
                float biggestX = this._start.X > this._end.X ? this._start.X : this._end.X;
                // smallest X:
                float smallestX = this._start.X < this._end.X ? this._start.X : this._end.X;
                // ... you know the rest i think ...
                float biggestY = this._start.Y > this._end.Y ? this._start.Y : this._end.Y;
                float smallestY = this._start.Y < this._end.Y ? this._start.Y : this._end.Y;

                // Bounds are inclusive, so a point at either end counts as inside.
                return point.X >= smallestX && point.X <= biggestX && point.Y >= smallestY && point.Y <= biggestY;
            }

            public Boolean isVertical()
            {
                return _vertical;
            }

            public float getA()
            {
                return _a;
            }

            public float getB()
            {
                return _b;
            }

            public PointF getStart()
            {
                return _start;
            }

            public string toString()
            {
                return String.Format("{0}-{1}", _start.ToString(), _end.ToString());
            }
        }

    }
}
