// Stand-in for WMPLib, the Windows Media Player COM control, which no registry serves and which
// needs a sound device that these machines lack: it plays silently, but keeps time as the player
// does, with only the members SonoTek Lite calls. NAudio reads the length of WAV files.
using System;
using System.Diagnostics;
using System.IO;
using NAudio.Wave;

namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPaused = 2,
        wmppsPlaying = 3
    }

    public interface IWMPControls
    {
        double currentPosition { get; set; }
        void play();
        void pause();
    }

    public interface IWMPMedia
    {
        double duration { get; }
    }

    public interface IWMPSettings
    {
        int volume { get; set; }
    }

    public class WindowsMediaPlayer : IWMPControls, IWMPMedia, IWMPSettings
    {
        private string _URL = "";
        private double _duration;
        private double _position;                          // where play started, or where it is held
        private readonly Stopwatch _clock = new Stopwatch(); // time played since _position
        private WMPPlayState _playState = WMPPlayState.wmppsUndefined;

        // Opens the file and starts playing it from 0, as the player's autoStart does
        public string URL
        {
            get { return _URL; }
            set
            {
                _URL = value;
                _duration = 0;
                try
                {
                    using (var reader = new WaveFileReader(value))
                    {
                        _duration = reader.TotalTime.TotalSeconds;
                    }
                }
                catch (Exception e) when (e is IOException || e is FormatException || e is UnauthorizedAccessException)
                {
                    // not a sound this player can read: it has no length and doesn't play
                }
                _position = 0;
                _playState = WMPPlayState.wmppsStopped;
                this.play();
            }
        }

        public IWMPControls controls
        {
            get { return this; }
        }

        public IWMPMedia currentMedia
        {
            get { return this; }
        }

        public IWMPSettings settings
        {
            get { return this; }
        }

        public WMPPlayState playState
        {
            get
            {
                this.CheckEnded();
                return _playState;
            }
        }

        public double duration
        {
            get { return _duration; }
        }

        public int volume { get; set; }

        public double currentPosition
        {
            get
            {
                this.CheckEnded();
                return _playState == WMPPlayState.wmppsPlaying ? this.PlayedTo : _position;
            }
            set
            {
                _position = value;
                _clock.Restart();
            }
        }

        public void play()
        {
            if (_duration > 0 && _playState != WMPPlayState.wmppsPlaying)
            {
                _playState = WMPPlayState.wmppsPlaying;
                _clock.Restart();
            }
        }

        public void pause()
        {
            if (this.playState == WMPPlayState.wmppsPlaying)
            {
                _position = this.PlayedTo;
                _playState = WMPPlayState.wmppsPaused;
            }
        }

        // Where play has got to: where it started plus the time since
        private double PlayedTo
        {
            get { return _position + _clock.Elapsed.TotalSeconds; }
        }

        // When the position reaches the duration the sound has ended: it stops and goes back to 0
        private void CheckEnded()
        {
            if (_playState == WMPPlayState.wmppsPlaying && this.PlayedTo >= _duration)
            {
                _playState = WMPPlayState.wmppsStopped;
                _position = 0;
            }
        }
    }
}
