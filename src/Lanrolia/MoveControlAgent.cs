/*
 * Lets a control be dragged with the mouse. MouseDown on a receiver records where the cursor sits
 * relative to the control, MouseMove while the button is held moves the control so that offset is
 * kept, and MouseUp ends the drag. During a drag the control is dimmed to 75% opacity when it
 * implements IOpacityControllableContainer.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Lanrolia
{
    public class MoveControlAgent
    {
        private Control _control = null;
        private bool _enabled = false;
        private bool down = false;
        private int cex = 0, cey = 0, offsetX = 0, offsetY = 0;
        private Point was = new Point();
        public MoveControlAgent(Control control)
        {
            _control = control;
        }
        public Control Ctrl { get { return _control; } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; } }
        public bool MovingNow { get { return down; } }
        public void InstallTo(Control[] receiverCtrls)
        {
            foreach(Control c in receiverCtrls)
            {
                c.MouseDown += new MouseEventHandler(c_MouseDown);
                c.MouseMove += new MouseEventHandler(c_MouseMove);
                c.MouseUp += new MouseEventHandler(c_MouseUp);
                c.Cursor = Cursors.SizeAll;
            }
            _enabled = true;
            was = _control.Location;
        }
        void c_MouseDown(object sender, MouseEventArgs e)
        {
            if (Enabled)
            {
                down = true;
                // For a control without the interface, the cast gives null and the call throws,
                // which the empty catch absorbs.
                try
                {
                    (_control as IOpacityControllableContainer).SetOpacity(.75);
                }
                catch { }
                // The offset is the screen cursor minus the control location; e.g. a cursor at
                // (300, 200) over a control at (250, 180) gives (50, 20), and a later cursor at
                // (310, 205) puts the control at (260, 185).
                offsetX = Cursor.Position.X - _control.Location.X;
                offsetY = Cursor.Position.Y - _control.Location.Y;
            }
        }

        void c_MouseMove(object sender, MouseEventArgs e)
        {
            if (down && Enabled)
            {
                int cux = Cursor.Position.X - cex;
                int cuy = Cursor.Position.Y - cey;
                _control.Location = new Point(cux - offsetX, cuy - offsetY);
            }
        }

        void c_MouseUp(object sender, MouseEventArgs e)
        {
            // Clears the drag state even when the agent is disabled.
            down = false;
            try
            {
                (_control as IOpacityControllableContainer).SetOpacity(1);
            }
            catch { }
        }
    }
}
