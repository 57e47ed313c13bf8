// Stand-in of XNA 3.1 namespaces Microsoft.Xna.Framework.Content and .Audio: no .xnb files exist, so Load makes blank assets; sounds count their plays.
using System;

namespace Microsoft.Xna.Framework.Content
{
    public class ContentManager
    {
        internal ContentManager() { }

        public string RootDirectory { get; set; }

        public T Load<T>(string assetName)
        {
            if (typeof(T) == typeof(Microsoft.Xna.Framework.Audio.SoundEffect)) return (T)(object)new Microsoft.Xna.Framework.Audio.SoundEffect();
            if (typeof(T) == typeof(Microsoft.Xna.Framework.Graphics.SpriteFont)) return (T)(object)new Microsoft.Xna.Framework.Graphics.SpriteFont();
            throw new NotSupportedException("Asset " + assetName + " of type " + typeof(T).Name + " cannot be made.");
        }
    }
}

namespace Microsoft.Xna.Framework.Audio
{
    public class SoundEffect
    {
        internal SoundEffect() { }

        public SoundEffectInstance CreateInstance()
        {
            return new SoundEffectInstance();
        }
    }

    // Plays nothing; PlayCount tells how often Play was called.
    public class SoundEffectInstance
    {
        internal SoundEffectInstance() { }

        public float Volume { get; set; } = 1f;
        public int PlayCount { get; private set; }

        public void Play()
        {
            PlayCount++;
        }
    }
}
