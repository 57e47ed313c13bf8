// Stand-in of XNA 3.1 namespace Microsoft.Xna.Framework.Input: the mouse is the WinForms cursor and buttons; no gamepad is connected.
using System;
using System.Windows.Forms;

namespace Microsoft.Xna.Framework.Input
{
    public static class Mouse
    {
        public static IntPtr WindowHandle { get; set; }

        // Position relative to the client area of the control whose handle is WindowHandle (screen position when none).
        public static MouseState GetState()
        {
            Control ctlWindow = Control.FromHandle(WindowHandle);
            System.Drawing.Point ptCursor = ctlWindow == null ? Control.MousePosition : ctlWindow.PointToClient(Control.MousePosition);
            ButtonState bsLeft = (Control.MouseButtons & MouseButtons.Left) != 0 ? ButtonState.Pressed : ButtonState.Released;
            return new MouseState(ptCursor.X, ptCursor.Y, 0, bsLeft, ButtonState.Released, ButtonState.Released, ButtonState.Released, ButtonState.Released);
        }
    }

    public struct MouseState
    {
        // The XNA 3.1 constructor; only X, Y and the left button are kept, as nothing reads the rest.
        public MouseState(int x, int y, int scrollWheel, ButtonState leftButton, ButtonState middleButton, ButtonState rightButton, ButtonState xButton1, ButtonState xButton2)
        {
            X = x;
            Y = y;
            LeftButton = leftButton;
        }

        public int X { get; }
        public int Y { get; }
        public ButtonState LeftButton { get; }
    }

    public enum ButtonState
    {
        Released = 0,
        Pressed = 1
    }

    public static class GamePad
    {
        public static GamePadState GetState(PlayerIndex playerIndex)
        {
            return new GamePadState();
        }
    }

    public struct GamePadState
    {
        public GamePadButtons Buttons { get; }
    }

    public struct GamePadButtons
    {
        public ButtonState Back { get; }
    }

    // Only the target of a using alias in the code.
    public enum Keys
    {
    }
}
