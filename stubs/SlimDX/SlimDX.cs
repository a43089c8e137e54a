// Stand-in for the SlimDX library (managed DirectX). Only the DirectInput keyboard is used: its state
// is the X server's real key state (libX11 XQueryKeymap), so keys held on the display are seen.
// The other namespaces hold one placeholder type each so that their usings compile.
using System;
using System.Runtime.InteropServices;

namespace SlimDX
{
    /// <summary>Placeholder.</summary>
    public struct Result
    {
    }
}

namespace SlimDX.DirectSound
{
    /// <summary>Placeholder.</summary>
    public class DirectSound
    {
    }
}

namespace SlimDX.Multimedia
{
    /// <summary>Placeholder.</summary>
    public class WaveFormat
    {
    }
}

namespace SlimDX.Direct3D9
{
    /// <summary>Placeholder.</summary>
    public class Direct3D
    {
    }
}

namespace SlimDX.DirectInput
{
    public enum Key
    {
        A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        LeftControl, RightControl, LeftShift, RightShift
    }

    [Flags]
    public enum CooperativeLevel
    {
        Exclusive = 1,
        Nonexclusive = 2,
        Foreground = 4,
        Background = 8
    }

    /// <summary>Holds a connection to the X display (DISPLAY).</summary>
    public class DirectInput : IDisposable
    {
        [DllImport("libX11.so.6")]
        static extern IntPtr XOpenDisplay(string name);
        [DllImport("libX11.so.6")]
        static extern int XCloseDisplay(IntPtr display);

        internal IntPtr Display;

        public DirectInput()
        {
            Display = XOpenDisplay(null);
            if (Display == IntPtr.Zero)
                throw new InvalidOperationException("Cannot open the X display.");
        }

        public void Dispose()
        {
            if (Display != IntPtr.Zero)
                XCloseDisplay(Display);
            Display = IntPtr.Zero;
        }
    }

    public class Keyboard : IDisposable
    {
        [DllImport("libX11.so.6")]
        static extern byte XKeysymToKeycode(IntPtr display, IntPtr keysym);
        [DllImport("libX11.so.6")]
        static extern int XQueryKeymap(IntPtr display, byte[] keys);

        // X keysyms of the members after Z (Control_L/R, Shift_L/R); the letters' keysyms are 'a' + i.
        static readonly int[] Keysyms = { 0xffe3, 0xffe4, 0xffe1, 0xffe2 };

        readonly DirectInput input;
        readonly byte[] keycodes = new byte[26 + Keysyms.Length];

        public Keyboard(DirectInput directInput)
        {
            input = directInput;
            for (int i = 0; i < keycodes.Length; i++)
                keycodes[i] = XKeysymToKeycode(input.Display, new IntPtr(i < 26 ? 'a' + i : Keysyms[i - 26]));
        }

        public void SetCooperativeLevel(IntPtr handle, CooperativeLevel level)
        {
        }

        public void Acquire()
        {
        }

        public void Unacquire()
        {
        }

        public KeyboardState GetCurrentState()
        {
            byte[] keys = new byte[32];
            XQueryKeymap(input.Display, keys);
            bool[] pressed = new bool[keycodes.Length];
            for (int i = 0; i < keycodes.Length; i++)
                pressed[i] = keycodes[i] != 0 && (keys[keycodes[i] / 8] & (1 << (keycodes[i] % 8))) != 0;
            return new KeyboardState(pressed);
        }

        public void Dispose()
        {
        }
    }

    public class KeyboardState
    {
        readonly bool[] pressed;

        internal KeyboardState(bool[] pressed)
        {
            this.pressed = pressed;
        }

        public bool IsPressed(Key key)
        {
            return pressed[(int)key];
        }
    }
}
