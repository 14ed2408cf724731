// Stand-in for the Windows Media Player control (AxWMPLib.AxWindowsMediaPlayer), a host program
// that does not run here. It plays an animated GIF in place of a movie: setting URL shows the first
// frame, Ctlcontrols.play() shows the frames in time by their delays, and the sinks advised through
// GetOcx() hear PlayStateChange 3 (playing) and 8 (media ended). Members that nothing calls throw.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, WMPLib.IWMPControls, IConnectionPointContainer, IConnectionPoint
    {
        private Image movie;
        private FrameDimension frameDimension;
        // End of each frame in ms from the start, summed from the GIF's delays (1/100 s each).
        private int[] frameEnds;
        private int frameIdx;
        private double startPos;
        private Stopwatch clock = new Stopwatch();
        private Timer frameTimer = new Timer();
        private Dictionary<int, WMPLib._WMPCoreEvents> sinks = new Dictionary<int, WMPLib._WMPCoreEvents>();
        private int lastCookie;

        public AxWindowsMediaPlayer()
        {
            this.DoubleBuffered = true;
            frameTimer.Interval = 10;
            frameTimer.Tick += (sender, e) => this.showFrame();
        }

        public string URL
        {
            get { throw new NotImplementedException(); }
            set
            {
                movie = Image.FromFile(value);
                frameDimension = new FrameDimension(movie.FrameDimensionsList[0]);
                frameEnds = new int[movie.GetFrameCount(frameDimension)];
                for (int i = 0, end = 0; i < frameEnds.Length; i++)
                {
                    // libgdiplus gives the selected frame's delay alone, GDI+ those of all frames.
                    movie.SelectActiveFrame(frameDimension, i);
                    byte[] delays = movie.GetPropertyItem(0x5100).Value;
                    end += BitConverter.ToInt32(delays, delays.Length > 4 ? i * 4 : 0) * 10;
                    frameEnds[i] = end;
                }
                frameTimer.Stop();
                clock.Stop();
                frameIdx = -1;
                this.Ctlcontrols.currentPosition = 0;
            }
        }

        public WMPLib.IWMPControls Ctlcontrols
        {
            get { return this; }
        }

        public object GetOcx()
        {
            return this;
        }

        void WMPLib.IWMPControls.play()
        {
            clock.Start();
            frameTimer.Start();
            this.raisePlayStateChange(3);
        }

        double WMPLib.IWMPControls.currentPosition
        {
            get { return startPos + clock.Elapsed.TotalSeconds; }
            set
            {
                startPos = value;
                if (clock.IsRunning) clock.Restart(); else clock.Reset();
                this.showFrame();
            }
        }

        private void showFrame()
        {
            int pos = (int)(this.Ctlcontrols.currentPosition * 1000);
            bool ended = frameTimer.Enabled && (pos >= frameEnds[frameEnds.Length - 1]);
            if (ended)
            {
                // The end of the media stops the player and puts it back to the start.
                frameTimer.Stop();
                clock.Reset();
                startPos = 0;
                pos = 0;
            }
            int idx = 0;
            while ((idx < frameEnds.Length - 1) && (frameEnds[idx] <= pos)) idx++;
            if (idx != frameIdx)
            {
                frameIdx = idx;
                movie.SelectActiveFrame(frameDimension, idx);
                this.Refresh();
            }
            if (ended) this.raisePlayStateChange(8);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (movie != null) e.Graphics.DrawImage(movie, 0, 0, movie.Width, movie.Height);
        }

        private void raisePlayStateChange(int state)
        {
            foreach (WMPLib._WMPCoreEvents sink in sinks.Values.ToList()) sink.PlayStateChange(state);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(WMPLib._WMPCoreEvents).GUID) throw new COMException("CONNECT_E_NOCONNECTION", unchecked((int)0x80040200));
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, (WMPLib._WMPCoreEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            sinks.Remove(dwCookie);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
        public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
    }
}
