using System.Diagnostics;

namespace ScreenCamera
{
    /// <summary>
    /// The movie's clock (Form1's m_Playback). Form1 grabs the movie frame at Position with
    /// ffmpeg, so the clock is all that is kept here; the movie's sound is not played.
    /// Positions are in 100 ns units, as TimeSpan ticks are.
    /// </summary>
    class Playback
    {
        private readonly Stopwatch clock = new Stopwatch();
        private long lStartPosition;

        public string FileName { get; set; }

        /// <summary>
        /// Plays on from the current position, so a paused movie resumes where it was.
        /// </summary>
        public void Start()
        {
            clock.Start();
        }

        public void Pause()
        {
            clock.Stop();
        }

        /// <summary>
        /// Back to the beginning, idle; the file stays loaded.
        /// </summary>
        public void Stop()
        {
            clock.Reset();
            lStartPosition = 0;
        }

        public long Position
        {
            get { return lStartPosition + clock.Elapsed.Ticks; }
            set
            {
                bool bRunning = clock.IsRunning;
                clock.Reset();
                lStartPosition = value;
                if (bRunning) clock.Start();
            }
        }
    }
}
