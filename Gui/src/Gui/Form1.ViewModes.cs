namespace Gui
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The views and windows: recording, resampled renders, view presets, the centered mouse
    /// modes and the debug menu.
    /// </summary>
    public partial class Form1
    {
        /// <summary>Frames whose times profiling keeps.</summary>
        private const int profiledFrames = 100;

        /// <summary>
        /// Locks the pointer at the middle of the active view, hidden: moving the mouse turns the
        /// camera (see pcvPanel_MouseMove); a second click ends it.
        /// </summary>
        private void centeredMouseModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.lockedCenteredModeToolStripMenuItem.Checked = !this.lockedCenteredModeToolStripMenuItem.Checked;
            if (!this.lockedCenteredModeToolStripMenuItem.Checked)
                return;
            if (this.cursorHidden == 0)
                this.cursorHidden = Module1.ShowCursor(0);
            this.mouseLocked = this.pcvPanelActive.PointToScreen(new Point(this.pcvPanelActive.Width / 2, this.pcvPanelActive.Height / 2));
            Cursor.Position = this.mouseLocked;
        }

        /// <summary>The static centered mode, with the stealth mouse read while it is on.</summary>
        private void centeredSMouseModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.centeredSMouseModeToolStripMenuItem.Checked = this.SM = !this.SM;
            if (this.SM)
                StealthMouse.startHandler(this);
            else
                StealthMouse.close();
        }

        /// <summary>
        /// Turns the selected view's camera to the orientation chosen, then fits the data into it:
        /// Top North looks straight down with north up, Top and Horizontal keep the heading, Left,
        /// Right and 180 Deg turn it; Dynamic leaves the camera as the user turns it.
        /// </summary>
        private unsafe void comboBoxOrientation_SelectedIndexChanged(object sender, EventArgs e)
        {
            int orientation = this.comboBoxOrientation.SelectedIndex;
            if (orientation < 0 || orientation > 5)
                return;
            DualBufferCamera cam = this.pcvPanelSelected.camera;
            double[] r = cam.rotMatrix;
            if (orientation == 0)
            {
                double[] north = { 1, 0, 0, 0, 1, 0, 0, 0, 1 };
                Array.Copy(north, r, 9);
            }
            else if (orientation <= 2)
            {
                Point3Dd ahead = new Point3Dd { x = this.cursor3D[0], y = this.cursor3D[1], z = this.cursor3D[2] };
                cam.setViewHorizontal(&ahead);
                if (orientation == 1)
                    Array.Copy(new[] { r[0], r[1], 0, -r[6], -r[7], 0, 0, 0, 1 }, r, 9);
            }
            else
                cam.turnZ(orientation == 3 ? Math.PI / 2 : orientation == 4 ? -Math.PI / 2 : Math.PI);
            this.buttonFit_Click(sender, e);
        }

        /// <summary>
        /// A scene sets the near clip for the distances that it is seen from (Indoor to Aerial);
        /// Custom keeps the user's.
        /// </summary>
        private void comboBoxScene_SelectedIndexChanged(object sender, EventArgs e)
        {
            int[] nearClip_cm = { 10, 50, 100, 150, 200 };
            int scene = this.comboBoxScene.SelectedIndex;
            if (scene < 0 || scene >= nearClip_cm.Length)
                return;
            this.trackBarNearClip.Value = nearClip_cm[scene];
            this.trackBarNearClip_Scroll(sender, e);
        }

        /// <summary>
        /// Profiling keeps the times between the last frames that the views were asked for; when
        /// it ends, their mean and rate show in the status bar.
        /// </summary>
        private unsafe void enableProgilingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.enableProgilingToolStripMenuItem.Checked = !this.enableProgilingToolStripMenuItem.Checked;
            if (this.enableProgilingToolStripMenuItem.Checked)
            {
                this.frameTime_ms = (float*)Module1.@new(profiledFrames * sizeof(float));
                this.frameTimeIndex = 0;
                this.frameStopwatch.Restart();
                return;
            }
            int frames = Math.Min(this.frameTimeIndex, profiledFrames);
            float total_ms = 0;
            for (int i = 0; i < frames; i++)
                total_ms += this.frameTime_ms[i];
            this.toolStripStatusLabelCoordinates.Text = string.Format("{0} frames: {1:F1} ms, {2:F1} fps", frames, total_ms / frames, 1000 * frames / total_ms);
            Module1.delete(this.frameTime_ms);
            this.frameTime_ms = null;
        }

        /// <summary>Keeps the time since the last frame while profiling.</summary>
        private unsafe void profileFrame()
        {
            if (this.frameTime_ms == null)
                return;
            this.frameTime_ms[this.frameTimeIndex++ % profiledFrames] = (float)this.frameStopwatch.Elapsed.TotalMilliseconds;
            this.frameStopwatch.Restart();
        }

        private void getTrianglesToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void interval10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>While checked, each frame that a view renders is written into the record folder.</summary>
        private void recordViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.recordViewToolStripMenuItem.Checked = !this.recordViewToolStripMenuItem.Checked;
            if (this.recordViewToolStripMenuItem.Checked)
                this.renderPCV(true);
        }

        /// <summary>
        /// Has the engine render the active view at ratio times its size into the record folder;
        /// the view shows that image, resampled to its size, until it is resized.
        /// </summary>
        private unsafe void resampledRender(float ratio)
        {
            ProjectionImageData* view = this.getView();
            this.pcvPanelActive.rp.resamplingRatio = ratio;
            ThreadOpenGLParams param = new ThreadOpenGLParams();
            param.playBackL = this.highResImage.createHighResImage((uint)(this.pcvPanelActive.Height * ratio), (uint)(this.pcvPanelActive.Width * ratio), view);
            Module1.delete(view);
            this.hiresImageOnScreen = true;
            this.oglThreadActive.fireRequest(ThreadOpenGLMessage.SEND_VIDEO_BITMAP, param);
            this.renderOpenGL((int)ThreadOpenGLMessage.MULTI_LAYER);
        }
    }
}
