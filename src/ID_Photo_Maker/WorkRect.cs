/*
 * Keeps a fixed-ratio crop frame inside a bound rectangle, draws it with four corner handles, and
 * lets the mouse move it or resize it from any corner. HandleMouseDown records the press point and
 * a copy of the frame, then picks an Operation by hit-testing the handles and the body.
 * HandleMouseMove then either only updates the cursor or rebuilds the frame from that copy plus
 * the mouse offset, and HandleMouseUp ends the drag. The shared _smallRect is moved to the current
 * frame before every use, so all three methods can reuse it. Accepted changes call
 * MainUI.RefreshRect so the form repaints.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ID_Photo_Maker
{
    /// <summary>
    /// Which drag is in progress; None means the mouse is only hovering, so moves just change the
    /// cursor.
    /// </summary>
    internal enum Operation
    {
        None, 
        Move, 
        ResizeTopLeft, 
        ResizeTopRight, 
        ResizeBottomLeft, 
        ResizeBottomRight
    }

    internal class WorkRect
    {
        /// <summary>
        /// Smallest allowed frame width and height, also used as the top margin in InitRect.
        /// </summary>
        private const int _minSize = 20;

        private Rectangle _rect;

        private readonly Pen _rectPen = Pens.Yellow;

        private Operation _operation;

        /// <summary>
        /// Frame as it was at mouse-down. Each drag step is computed from it and the total offset
        /// since the press, not from the previous step, so rounding does not build up.
        /// </summary>
        private Rectangle _rectPrevious;

        private Point _mouseStartPoint;

        /// <summary>
        /// Area the frame must stay inside, anchored at 0,0 with the size given to the constructor.
        /// </summary>
        private Rectangle _bound;

        /// <summary>
        /// Reused 6 x 6 handle box: only its size is fixed, and its X and Y are reset from _rect
        /// before each draw or hit test.
        /// </summary>
        private Rectangle _smallRect = new Rectangle(0, 0, 6, 6);

        /// <summary>
        /// Width divided by height. Heights come from width / ratio and widths from height * ratio,
        /// truncated to int.
        /// </summary>
        private float _ratio = 1f;

        /// <summary>
        /// InitRect divides by ratio, so the first frame only has a usable size for a positive
        /// ratio.
        /// </summary>
        public WorkRect(float ratio, int boundWidth, int boundHeight)
        {
            this._ratio = ratio;
            _bound = new Rectangle(0, 0, boundWidth, boundHeight);
            InitRect();
        }

        /// <summary>
        /// The frame starts at half the bound width, centred across, and sits at _minSize from the
        /// top. For example, a bound 400 wide with ratio 0.75 gives 200 x 266 at x = 100, y = 20.
        /// A frame that would reach past the bound's bottom takes the bound height less _minSize
        /// above and below instead, so a 640 x 360 bound with ratio 0.75 gives 240 x 320.
        /// </summary>
        public void InitRect()
        {
            int width_draw = _bound.Width / 2;
            int height_draw = (int)(width_draw / this._ratio);
            if (WorkRect._minSize + height_draw > _bound.Height)
            {
                height_draw = _bound.Height - 2 * WorkRect._minSize;
                width_draw = (int)(height_draw * this._ratio);
            }
            int x = (_bound.Width - width_draw) / 2;
            int y = WorkRect._minSize;
            _rect = new Rectangle(x, y, width_draw, height_draw);
        }

        public Rectangle Rect
        {
            get
            {
                return this._rect;
            }
        }

        public float Ratio
        {
            get
            {
                return this._ratio;
            }
            set
            {
                // A new ratio discards the current frame and centres a fresh one, since the old
                // size no longer matches the ratio.
                this._ratio = value;
                InitRect();
            }
        }

        public void DrawRect(Graphics g)
        {
            g.DrawRectangle(this._rectPen, _rect);
            // Each handle is centred on a corner by shifting it back half its size. The box then
            // steps to the top-right, bottom-right and bottom-left corners, the same order the hit
            // tests use.
            _smallRect.X = _rect.X - _smallRect.Width / 2;
            _smallRect.Y = _rect.Y - _smallRect.Height / 2;
            g.DrawRectangle(_rectPen, _smallRect);

            _smallRect.X += _rect.Width;
            g.DrawRectangle(_rectPen, _smallRect);

            _smallRect.Y += _rect.Height;
            g.DrawRectangle(_rectPen, _smallRect);

            _smallRect.X -= _rect.Width;
            g.DrawRectangle(_rectPen, _smallRect);
        }

        public void HandleMouseMove(MainUI mainUi, Point moveToPoint)
        {
            // With no drag in progress, only the cursor changes. It shows diagonal arrows over the
            // handles (top-left and bottom-right share one shape, top-right and bottom-left the
            // other), a four-way arrow inside the frame, and the default cursor elsewhere. Handles
            // are tested before the body, so a handle wins where the two overlap.
            if (this._operation == Operation.None)
            {
                _smallRect.X = this._rect.X - _smallRect.Width / 2;
                _smallRect.Y = this._rect.Y - _smallRect.Height / 2;
                if (_smallRect.Contains(moveToPoint))
                {
                    mainUi.Cursor = Cursors.SizeNWSE;
                }
                else
                {
                    this._smallRect.X += this._rect.Width;
                    if (this._smallRect.Contains(moveToPoint))
                    {
                        mainUi.Cursor = Cursors.SizeNESW;
                    }
                    else
                    {
                        this._smallRect.Y += this._rect.Height;
                        if (this._smallRect.Contains(moveToPoint))
                        {
                            mainUi.Cursor = Cursors.SizeNWSE;
                        }
                        else
                        {
                            this._smallRect.X -= this._rect.Width;
                            if (this._smallRect.Contains(moveToPoint))
                            {
                                mainUi.Cursor = Cursors.SizeNESW;
                            }
                            else
                            {
                                if (this._rect.Contains(moveToPoint))
                                {
                                    mainUi.Cursor = Cursors.SizeAll;
                                }
                                else
                                {
                                    mainUi.Cursor = Cursors.Default;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Starts from the current frame, so any coordinate a branch leaves unset keeps its
                // present value.
                Rectangle tmpRect = new Rectangle(_rect.Location, _rect.Size);
                int offsetX = moveToPoint.X - _mouseStartPoint.X;
                int offsetY = moveToPoint.Y - _mouseStartPoint.Y;
                if (_operation == Operation.Move)
                {
                    // Each axis moves only if the whole frame would stay inside the bound on that
                    // axis. Otherwise that axis keeps its current position, so the frame slides
                    // along an edge instead of stopping.
                    if (_rectPrevious.X + offsetX >= 0 && _rectPrevious.X + offsetX + _rectPrevious.Width <= _bound.Width)
                    {
                        tmpRect.X = _rectPrevious.X + offsetX;
                    }
                    if (_rectPrevious.Y + offsetY >= 0 && _rectPrevious.Y + offsetY + _rectPrevious.Height <= _bound.Height)
                    {
                        tmpRect.Y = _rectPrevious.Y + offsetY;
                    }
                    // Repaints on every move step, even when neither axis changed; the check below
                    // repaints again when the step is accepted.
                    mainUi.RefreshRect();
                }
                else if (_operation == Operation.ResizeBottomRight)
                {
                    // The larger offset drives the resize and the other side follows from the
                    // ratio. For example, with ratio 0.75, a 200 x 266 frame and an offset of (30,
                    // 10), width becomes 230 and height (int)(230 / 0.75) = 306.
                    if (Math.Abs(offsetX) >= Math.Abs(offsetY))
                    {
                        tmpRect.Width = _rectPrevious.Width + offsetX;
                        tmpRect.Height = (int)(tmpRect.Width / this._ratio);
                    }
                    else
                    {
                        tmpRect.Height = _rectPrevious.Height + offsetY;
                        tmpRect.Width = (int)(tmpRect.Height * this._ratio);
                    }
                }
                else if (_operation == Operation.ResizeTopLeft)
                {
                    // The bottom-right corner stays near where it was. Width shrinks as X grows,
                    // and the top edge moves by the offset scaled through the ratio. With ratio
                    // 0.75 and offsetX -12 on a 200 x 266 frame, width becomes 212 and height 282,
                    // so X moves by -12 and Y by -16.
                    if (Math.Abs(offsetX) >= Math.Abs(offsetY))
                    {
                        tmpRect.Width = _rectPrevious.Width - offsetX;
                        tmpRect.Height = (int)(tmpRect.Width / this._ratio);
                        tmpRect.X = _rectPrevious.X + offsetX;
                        tmpRect.Y = (int)(_rectPrevious.Y + offsetX / this._ratio);
                    }
                    else
                    {
                        tmpRect.Height = _rectPrevious.Height - offsetY;
                        tmpRect.Width = (int)(tmpRect.Height * this._ratio);
                        tmpRect.Y = _rectPrevious.Y + offsetY;
                        tmpRect.X = (int)(_rectPrevious.X + offsetY * this._ratio);
                    }
                }
                else if (_operation == Operation.ResizeTopRight)
                {
                    // The left edge stays in place. The top edge moves opposite to the height
                    // change, so the bottom stays near where it was.
                    if (Math.Abs(offsetX) >= Math.Abs(offsetY))
                    {
                        tmpRect.Width = _rectPrevious.Width + offsetX;
                        tmpRect.Height = (int)(tmpRect.Width / this._ratio);
                        tmpRect.Y = (int)(_rectPrevious.Y - offsetX / this._ratio);
                    }
                    else
                    {
                        tmpRect.Height = _rectPrevious.Height - offsetY;
                        tmpRect.Width = (int)(tmpRect.Height * this._ratio);
                        tmpRect.Y = _rectPrevious.Y + offsetY;
                    }
                }
                else if (_operation == Operation.ResizeBottomLeft)
                {
                    // The top edge stays in place, and X moves so that the right edge stays near
                    // where it was.
                    if (Math.Abs(offsetX) >= Math.Abs(offsetY))
                    {
                        tmpRect.Width = _rectPrevious.Width - offsetX;
                        tmpRect.Height = (int)(tmpRect.Width / this._ratio);
                        tmpRect.X = _rectPrevious.X + offsetX;
                    }
                    else
                    {
                        tmpRect.Height = _rectPrevious.Height + offsetY;
                        tmpRect.Width = (int)(tmpRect.Height * this._ratio);
                        tmpRect.X = (int)(_rectPrevious.X - offsetY * this._ratio);
                    }
                }
                // A step is applied only if both sides reach _minSize and the whole frame lies
                // inside the bound. Otherwise the frame keeps its last accepted shape, so dragging
                // past an edge freezes it until the mouse comes back.
                if (tmpRect.Width >= _minSize && tmpRect.Height >= _minSize && _bound.Contains(tmpRect))
                {
                    this._rect = tmpRect;
                    mainUi.RefreshRect();
                }
            }
        }

        public void HandleMouseDown(MainUI mainUi, MouseEventArgs e)
        {
            // Only the left button starts a drag; other buttons leave the current operation
            // unchanged.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // Start point and frame copy are saved before the hit test, because HandleMouseMove
            // measures every step against them.
            _mouseStartPoint = e.Location;
            this._rectPrevious = new Rectangle(_rect.Location, _rect.Size);
            Point location = e.Location;
            this._smallRect.X = this._rect.X - _smallRect.Width / 2;
            this._smallRect.Y = this._rect.Y - _smallRect.Height / 2;
            // Handles are tested in the same order as the hover cursor, so the cursor shown
            // matches the drag that starts here. A press outside the frame sets None.
            if (_smallRect.Contains(location))
            {
                this._operation = Operation.ResizeTopLeft;
            }
            else
            {
                this._smallRect.X += this._rect.Width;
                if (this._smallRect.Contains(location))
                {
                    this._operation = Operation.ResizeTopRight;
                }
                else
                {
                    this._smallRect.Y += this._rect.Height;
                    if (this._smallRect.Contains(location))
                    {
                        this._operation = Operation.ResizeBottomRight;
                    }
                    else
                    {
                        this._smallRect.X -= this._rect.Width;
                        if (this._smallRect.Contains(location))
                        {
                            this._operation = Operation.ResizeBottomLeft;
                        }
                        else
                        {
                            if (this._rect.Contains(location))
                            {
                                this._operation = Operation.Move;
                            }
                            else
                            {
                                this._operation = Operation.None;
                            }
                        }
                    }
                }
            }
        }

        public void HandleMouseUp(MainUI mainUi, MouseEventArgs e)
        {
            // Releasing any button ends the drag, so later moves only update the cursor.
            this._operation = Operation.None;
        }
    }
}
