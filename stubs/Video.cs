// Stand-in for XNA's video playback, which MonoGame DesktopGL lacks (its VideoPlayer
// constructor throws "not implemented"); plays nothing. A Video is read from its placeholder
// .xnb (width, height and duration in milliseconds, written by tools/make_content.py). The
// player reports Playing until that duration has passed in real time, then Stopped, and its
// frame is a blank black texture of the video's size.
using System;
using System.Diagnostics;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;

namespace Microsoft.Xna.Framework.Media
{
    public sealed class Video
    {
        internal GraphicsDevice GraphicsDevice;

        public int Width { get; internal set; }
        public int Height { get; internal set; }
        public TimeSpan Duration { get; internal set; }
    }

    public sealed class VideoPlayer
    {
        Video video;
        Texture2D frame;
        readonly Stopwatch clock = new Stopwatch();

        public MediaState State
        {
            get
            {
                if (video != null && clock.IsRunning && clock.Elapsed < video.Duration)
                    return MediaState.Playing;
                return MediaState.Stopped;
            }
        }

        public void Play(Video video)
        {
            this.video = video;
            clock.Restart();
        }

        public void Stop()
        {
            clock.Reset();
        }

        public Texture2D GetTexture()
        {
            if (video == null)
                throw new InvalidOperationException("No video has been played.");
            if (frame == null || frame.Width != video.Width || frame.Height != video.Height)
            {
                frame = new Texture2D(video.GraphicsDevice, video.Width, video.Height);
                Color[] black = new Color[video.Width * video.Height];
                for (int i = 0; i < black.Length; i++)
                    black[i] = Color.Black;
                frame.SetData(black);
            }
            return frame;
        }
    }
}

namespace Microsoft.Xna.Framework.Content
{
    // The .xnb names this reader as "Microsoft.Xna.Framework.Content.VideoReader, Monkey",
    // which MonoGame's ContentTypeReaderManager finds with Type.GetType in the game's assembly.
    public class VideoReader : ContentTypeReader<Video>
    {
        protected override Video Read(ContentReader input, Video existingInstance)
        {
            IGraphicsDeviceService graphics = (IGraphicsDeviceService)
                input.ContentManager.ServiceProvider.GetService(typeof(IGraphicsDeviceService));
            Video video = new Video();
            video.GraphicsDevice = graphics.GraphicsDevice;
            video.Width = input.ReadInt32();
            video.Height = input.ReadInt32();
            video.Duration = TimeSpan.FromMilliseconds(input.ReadInt32());
            return video;
        }
    }
}
