// Stand-in of XNA 3.1 namespace Microsoft.Xna.Framework.Graphics: nothing is rendered; textures know their PNG size, SpriteBatch records its draws.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework;

namespace Microsoft.Xna.Framework.Graphics
{
    public class GraphicsDevice
    {
        // Counts the frames Game.Tick draws; SpriteBatch starts a new record on the first Begin of a frame.
        internal int intFrame;

        internal GraphicsDevice(int backBufferWidth, int backBufferHeight)
        {
            DepthStencilBuffer = new DepthStencilBuffer(this, backBufferWidth, backBufferHeight, DepthFormat.Depth24);
        }

        public RenderState RenderState { get; } = new RenderState();
        public Rectangle ScissorRectangle { get; set; }
        public DepthStencilBuffer DepthStencilBuffer { get; set; }

        /// <summary>
        /// Does nothing in this stub, unlike XNA, which fills the current render target with the
        /// color.
        /// </summary>
        public void Clear(Color color) { }

        /// <summary>
        /// Ignores both arguments in this stub; in XNA this redirects drawing to the target, and a
        /// null target brings back the back buffer.
        /// </summary>
        public void SetRenderTarget(int renderTargetIndex, RenderTarget2D renderTarget) { }
    }

    public class RenderState
    {
        public bool ScissorTestEnable { get; set; }
    }

    public class PresentationParameters
    {
        public IntPtr DeviceWindowHandle { get; set; }
    }

    public class Texture2D
    {
        internal Texture2D(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }
        public int Height { get; }

        // Reads the size from the PNG signature and IHDR chunk (bytes 16..23, big-endian); pixels are not decoded.
        public static Texture2D FromFile(GraphicsDevice graphicsDevice, Stream textureStream)
        {
            if (textureStream == null) throw new ArgumentNullException("textureStream");
            byte[] bytHeader = new byte[24];
            int intRead = 0;
            int intCount;
            while (intRead < 24 && (intCount = textureStream.Read(bytHeader, intRead, 24 - intRead)) > 0) intRead += intCount;
            // Only PNG is accepted here; XNA's FromFile also loads other formats such as BMP and
            // JPEG.
            if (intRead < 24 || bytHeader[0] != 0x89 || bytHeader[1] != 'P' || bytHeader[2] != 'N' || bytHeader[3] != 'G'
                || bytHeader[12] != 'I' || bytHeader[13] != 'H' || bytHeader[14] != 'D' || bytHeader[15] != 'R')
                throw new InvalidOperationException("The texture stream is not a PNG image.");
            return new Texture2D(ReadBigEndian(bytHeader, 16), ReadBigEndian(bytHeader, 20));
        }

        private static int ReadBigEndian(byte[] bytData, int intOffset)
        {
            return (bytData[intOffset] << 24) | (bytData[intOffset + 1] << 16) | (bytData[intOffset + 2] << 8) | bytData[intOffset + 3];
        }
    }

    public class RenderTarget2D
    {
        private readonly Texture2D t2dTarget;

        public RenderTarget2D(GraphicsDevice graphicsDevice, int width, int height, int numberLevels, SurfaceFormat format)
        {
            // Only width and height are kept; the device, level count and format are ignored,
            // whereas XNA creates a surface of that format on the device.
            t2dTarget = new Texture2D(width, height);
        }

        public Texture2D GetTexture()
        {
            return t2dTarget;
        }
    }

    public class DepthStencilBuffer
    {
        public DepthStencilBuffer(GraphicsDevice graphicsDevice, int width, int height, DepthFormat format)
        {
            // Width and height are ignored in this stub; XNA's DepthStencilBuffer also exposes
            // them.
            Format = format;
        }

        public DepthFormat Format { get; }
    }

    public enum SurfaceFormat
    {
        Color
    }

    public enum DepthFormat
    {
        Depth24
    }

    public enum SpriteEffects
    {
        None = 0
    }

    // Draws nothing. Calls holds every Draw/DrawString since the first Begin of the current frame (a frame is one
    // Draw of Game.Tick; without Tick the list keeps growing until a test clears it), each with the scissor state then.
    public class SpriteBatch
    {
        public class DrawCall
        {
            public Texture2D Texture;
            public Rectangle? Destination;
            public Vector2? Position;
            public Rectangle? Source;
            public Color Color;
            public float Rotation;
            public Vector2 Origin;
            public float Scale = 1f;
            public SpriteEffects Effects;
            public float LayerDepth;
            public SpriteFont Font;
            public string Text;
            public bool ScissorTestEnable;
            public Rectangle ScissorRectangle;
        }

        public readonly List<DrawCall> Calls = new List<DrawCall>();
        private bool bolBegun;
        private int intFrame = -1;

        public SpriteBatch(GraphicsDevice graphicsDevice)
        {
            if (graphicsDevice == null) throw new ArgumentNullException("graphicsDevice");
            GraphicsDevice = graphicsDevice;
        }

        public GraphicsDevice GraphicsDevice { get; }

        public void Begin()
        {
            if (bolBegun) throw new InvalidOperationException("Begin cannot be called again until End has been successfully called.");
            bolBegun = true;
            if (intFrame != GraphicsDevice.intFrame)
            {
                Calls.Clear();
                intFrame = GraphicsDevice.intFrame;
            }
        }

        public void End()
        {
            if (!bolBegun) throw new InvalidOperationException("Begin must be called successfully before End can be called.");
            bolBegun = false;
        }

        public void Draw(Texture2D texture, Rectangle destinationRectangle, Color color)
        {
            Record(texture, new DrawCall { Destination = destinationRectangle, Color = color });
        }

        public void Draw(Texture2D texture, Rectangle destinationRectangle, Rectangle? sourceRectangle, Color color)
        {
            Record(texture, new DrawCall { Destination = destinationRectangle, Source = sourceRectangle, Color = color });
        }

        public void Draw(Texture2D texture, Vector2 position, Rectangle? sourceRectangle, Color color, float rotation, Vector2 origin, float scale, SpriteEffects effects, float layerDepth)
        {
            Record(texture, new DrawCall { Position = position, Source = sourceRectangle, Color = color, Rotation = rotation, Origin = origin, Scale = scale, Effects = effects, LayerDepth = layerDepth });
        }

        public void DrawString(SpriteFont spriteFont, string text, Vector2 position, Color color)
        {
            if (spriteFont == null) throw new ArgumentNullException("spriteFont");
            if (text == null) throw new ArgumentNullException("text");
            Record(null, new DrawCall { Font = spriteFont, Text = text, Position = position, Color = color });
        }

        private void Record(Texture2D texture, DrawCall dcCall)
        {
            if (texture == null && dcCall.Font == null) throw new ArgumentNullException("texture");
            if (!bolBegun) throw new InvalidOperationException("Begin must be called successfully before a Draw can be called.");
            dcCall.Texture = texture;
            dcCall.ScissorTestEnable = GraphicsDevice.RenderState.ScissorTestEnable;
            dcCall.ScissorRectangle = GraphicsDevice.ScissorRectangle;
            Calls.Add(dcCall);
        }
    }

    // Fixed metric: every character advances CharacterWidth pixels, every line is LineHeight pixels high.
    public class SpriteFont
    {
        public const int CharacterWidth = 8;
        public const int LineHeight = 20;

        internal SpriteFont() { }

        public Vector2 MeasureString(string text)
        {
            if (text == null) throw new ArgumentNullException("text");
            string[] strLines = text.Replace("\r", "").Split('\n');
            int intLongest = 0;
            foreach (string strLine in strLines) intLongest = Math.Max(intLongest, strLine.Length);
            return new Vector2(intLongest * CharacterWidth, strLines.Length * LineHeight);
        }
    }

    public struct Color
    {
        public Color(byte r, byte g, byte b) : this(r, g, b, 255) { }

        public Color(byte r, byte g, byte b, byte a)
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }

        public byte R { get; }
        public byte G { get; }
        public byte B { get; }
        public byte A { get; }

        public static Color White => new Color(255, 255, 255);
        public static Color Black => new Color(0, 0, 0);
        public static Color TransparentBlack => new Color(0, 0, 0, 0);
    }
}
