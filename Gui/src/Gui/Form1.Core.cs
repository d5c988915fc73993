namespace Gui
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// The main window's start and end, its central render and view methods, and the views' mouse
    /// and keys.
    /// </summary>
    public unsafe partial class Form1
    {
        /// <summary>The menu items by the key that their text promises: "&lt;ctrl-a&gt;" as "ctrl+a".</summary>
        internal readonly Dictionary<string, List<ToolStripMenuItem>> shortcuts = new Dictionary<string, List<ToolStripMenuItem>>();
        /// <summary>
        /// The 3D cursor, where the mouse's ray meets the ground (the loaded data's lowest
        /// elevation, else z = 0) or, looking up or from below it, at the last distance.
        /// </summary>
        private readonly double[] cursor3D = new double[3];
        private double cursorDepth = 1;
        private Point mouseDownAt;
        /// <summary>Opens the cursor menu once a middle click has not become a double click.</summary>
        private readonly System.Windows.Forms.Timer cursorMenuTimer = new System.Windows.Forms.Timer();

        public Form1(string terraStereoDir, int useMses) : this(terraStereoDir, useMses, false)
        {
        }

        public Form1(string terraStereoDir, int useMses, bool slave)
        {
            this.InitializeComponent();
            this.slave = slave;
            this.terraStereoDir = terraStereoDir;
            this.terraStereoExePath = Application.ExecutablePath;
            this.settings = new Settings1(terraStereoDir, false);
            this.highResImage = new HighResolutionImage();
            afterDraw = new AfterDraw();
            cameraLockedDraw = new AfterDraw();
            undoAfterDraw = new AfterDraw();
            zeroAfterDraw = new AfterDraw();
            offsetElement = new AfterDraw();
            this.refDraw = new AfterDraw[][] { new AfterDraw[0], new AfterDraw[0], new AfterDraw[0] };
            this.numRef = this.refDraw.Length;
            this.trjDraw = new AfterDraw[0];
            this.customTrajectory = new List<DualBufferCamera>();
            this.elapsedAfterUpdate = Stopwatch.StartNew();
            this.elapsedAfterResize = Stopwatch.StartNew();
            this.mouseStopped = Stopwatch.StartNew();
            this.spareDepthBuf = (float*)Module1.malloc((ulong)Math.Max(this.settings.maxWidth * this.settings.maxHeight, 1) * 4);
            this.camDelta12 = (Point3Dd*)Module1.@new(24ul);
            *this.camDelta12 = new Point3Dd();
            this.comparisonPoint = (SnapMouse*)Module1.@new(408ul);
            *this.comparisonPoint = new SnapMouse();
            if (Module1.SiInitialize() == 0)
            {
                this.siData = (SiOpenData*)Module1.@new(284ul);
            }

            this.pcvPanel = new PcvPanel(0) { Dock = DockStyle.Fill };
            this.pcvPanel2 = new PcvPanel(1) { Dock = DockStyle.Fill };
            // Anaglyph stereo is fixed at the start: its cursor and shapes are grey.
            this.pcvPanel.anaglyphMode = this.pcvPanel2.anaglyphMode = this.settings.comboBoxStereoMode.SelectedIndex + 1 == (int)OpenGLStereoModes.ANAGLYPH;
            this.splitContainer1.Panel1.Controls.Add(this.pcvPanel);
            this.splitContainer1.Panel2.Controls.Add(this.pcvPanel2);
            foreach (PcvPanel panel in new[] { this.pcvPanel, this.pcvPanel2 })
            {
                panel.MouseMove += new MouseEventHandler(this.pcvPanel_MouseMove);
                panel.MouseDown += new MouseEventHandler(this.pcvPanel_MouseDown);
                panel.MouseUp += new MouseEventHandler(this.pcvPanel_MouseUp);
                panel.MouseWheel += new MouseEventHandler(this.pcvPanel_MouseWheel);
                panel.MouseDoubleClick += new MouseEventHandler(this.pcvPanel_MouseDoubleClick);
            }
            this.pcvPanel.rp.ad = this.pcvPanel2.rp.ad = afterDraw;
            this.pcvPanel.Paint += new PaintEventHandler(this.pcvPanel_Paint);
            this.pcvPanel2.Paint += new PaintEventHandler(this.pcvPanel2_Paint);
            this.pcvPanel.MouseEnter += new EventHandler(this.pcvPanel_MouseEnter);
            this.pcvPanel2.MouseEnter += new EventHandler(this.pcvPanel2_MouseEnter);
            this.pcvPanel.MouseLeave += new EventHandler(this.pcvPanel_MouseLeave);
            this.pcvPanel2.MouseLeave += new EventHandler(this.pcvPanel2_MouseLeave);
            this.cursorMenuTimer.Interval = SystemInformation.DoubleClickTime;
            this.cursorMenuTimer.Tick += (s, e) =>
            {
                this.cursorMenuTimer.Stop();
                this.openCursorMenu((Control)this.cursorMenuTimer.Tag, this.mouseDownAt);
            };
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(this.Form1_KeyDown);
            this.KeyUp += new KeyEventHandler(this.Form1_KeyUp);

            this.camera = new LockableCamera();
            this.camera.init(this.pcvPanel, this.pcvPanel2, null);
            this.camera.activeCS = new LockableCamera.GetCS(GetCameraLockedDraw);
            this.oglThread = new ThreadOpenGL(this, this.pcvPanel);
            this.oglThread2 = new ThreadOpenGL(this, this.pcvPanel2);
            this.threadHandle = new Thread(this.oglThread.run) { IsBackground = true, Name = "View 1" };
            this.threadHandle2 = new Thread(this.oglThread2.run) { IsBackground = true, Name = "View 2" };
            this.threadHandle.Start();
            this.threadHandle2.Start();
            this.setSelectedPanel(this.pcvPanel);
            ThreadOpenGL.init(this.oglThread, this.oglThread2, this.refDraw);
            // Lines show on top until the Lines combo says otherwise.
            this.comboBoxLines.SelectedIndex = 1;
            Corner.setGuiHandler(this);
            if (useMses != 0)
            {
                this.centeredSMouseModeToolStripMenuItem.Checked = this.SM = true;
                StealthMouse.startHandler(this);
            }
            this.applySettings();
            this.collectShortcuts(this.menuStrip1.Items);
            this.collectShortcuts(this.contextMenuStrip1.Items);
            // Under Mono the progress bar's host does not pass the bar's own clicks on.
            this.toolStripProgressBar1.ProgressBar.Click += new EventHandler(this.toolStripProgressBar1_Click);
            this.timer1.Interval = 100;
            this.timer3.Interval = 200;
            this.updateEnabled = true;
        }

        /// <summary>
        /// Shows the saved settings in the controls; without a settings file the controls' own
        /// values go into the settings.
        /// </summary>
        private void applySettings()
        {
            TrackBar[] bars = { this.trackBarIPD, this.trackBarLabelSize, this.trackBarDeltaZ, this.trackBarNearClip, this.trackBarQuality };
            if (this.settings.needSave)
            {
                this.settings.pupillaryDistance_mm = this.trackBarIPD.Value;
                this.settings.labelScaling = this.trackBarLabelSize.Value;
                this.settings.deltaZ = this.trackBarDeltaZ.Value;
                this.settings.nearClip = this.trackBarNearClip.Value;
                this.settings.quality = this.trackBarQuality.Value;
            }
            int[] values = { this.settings.pupillaryDistance_mm, this.settings.labelScaling, this.settings.deltaZ, this.settings.nearClip, this.settings.quality };
            for (int i = 0; i < bars.Length; i++)
            {
                bars[i].Value = Math.Min(Math.Max(values[i], bars[i].Minimum), bars[i].Maximum);
            }
            this.pcvPanel.nearClip = this.pcvPanel2.nearClip = this.trackBarNearClip.Value / 100.0;
            Module1.pcvSetRenderingParameter("quality", this.trackBarQuality.Value);
            this.dynamicCSToolStripMenuItem.Checked = this.settings.checkBoxDynamicCS.Checked;
            this.swapLR = this.settings.comboBoxStereoMode.SelectedIndex + 1 == (int)OpenGLStereoModes.SWAP_LR;
            AfterDraw.unit = this.settings.textBoxUnits.Text;
            AfterDraw.angleType = this.settings.comboBoxAngleUnits.SelectedIndex > 0 ? AngleType.GON : AngleType.DEG;
            ModelArray.lineWidth = this.settings.lineWidth + 0.1f;
            this.pcvPanel.vectorModelArray.labelScaling = this.pcvPanel2.vectorModelArray.labelScaling = this.trackBarLabelSize.Value * 1e-2f;
            this.highResImage.setRecordDir(this.settings.textBoxRecordDir.Text);
            this.pcvPanel.setRecordDir(this.settings.textBoxRecordDir.Text);
            this.pcvPanel2.setRecordDir(this.settings.textBoxRecordDir.Text);
            Module1.pcvSetRgbInputWidth((uint)this.settings.rgbBitWidth);
            Module1.pcvSetCpuMemoryUsageLimit((ulong)this.settings.cpuLimit);
        }

        private void collectShortcuts(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                if (menuItem == null)
                {
                    continue;
                }
                foreach (Match m in Regex.Matches(menuItem.Text, "<([^>]+)>|\\((\\w)\\)"))
                {
                    string tag = (m.Groups[1].Value + m.Groups[2].Value).Trim();
                    string key = tag.Length == 1 && char.IsUpper(tag[0]) ? "shift+" + char.ToLower(tag[0]) : tag.ToLower().Replace(" ", "").Replace('-', '+');
                    if (!this.shortcuts.ContainsKey(key))
                    {
                        this.shortcuts[key] = new List<ToolStripMenuItem>();
                    }
                    this.shortcuts[key].Add(menuItem);
                }
                if (menuItem.ShortcutKeys != Keys.None)
                    this.shortcuts[menuItem.ShortcutKeys.ToString()] = new List<ToolStripMenuItem> { menuItem };
                this.collectShortcuts(menuItem.DropDownItems);
            }
        }

        /// <summary>
        /// Clicks the first enabled menu item that promises the key, hidden or not; of a submenu of
        /// choices, the choice after the checked one. False when none does.
        /// </summary>
        private bool clickShortcut(string key)
        {
            List<ToolStripMenuItem> items;
            if (this.shortcuts.TryGetValue(key, out items))
            {
                foreach (ToolStripMenuItem item in items)
                {
                    if (item.Enabled)
                    {
                        ToolStripMenuItem[] choices = item.DropDownItems.OfType<ToolStripMenuItem>().ToArray();
                        ToolStripMenuItem click = choices.Length > 0 ? choices[(Array.FindIndex(choices, c => c.Checked) + 1) % choices.Length] : item;
                        // PerformClick does nothing for an item that is not Available.
                        bool hidden = !click.Available;
                        click.Available = true;
                        click.PerformClick();
                        click.Available = !hidden;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>Saves the settings when they changed and ends the render threads.</summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.updateEnabled = false;
            if (this.settings.needSave)
            {
                this.settings.save();
            }
            this.timer1.Stop();
            this.timer2.Stop();
            this.timer3.Stop();
            StealthMouse.close();
            this.oglThread.stop();
            this.oglThread2.stop();
        }

        /// <summary>
        /// Renders the active view: the engine draws its image when updateImage asks, then the
        /// render thread draws the frame. The other flags choose how the engine draws points
        /// (faster while moving, which overlays). Attached to the points, the camera that a move
        /// brought here stays the near clip above those under it.
        /// </summary>
        private void renderPCV(bool updateImage, bool moving, bool overlays, bool cursor, bool otherView)
        {
            PcvPanel panel = this.pcvPanelActive;
            Module1.pcvSetRenderingParameter("timeStampFilter", this.checkBoxTimeStamp.Checked ? 1 : 0);
            Module1.pcvSetRenderingParameter("timeStamp", this.trackBarTimeStamp.Value);
            double ground;
            if (this.lockElevationToPointsToolStripMenuItem.Checked && Module1.pcvGetPointsHeight(panel.camera.camPos[0], panel.camera.camPos[1], panel.nearClip, &ground))
                panel.camera.camPos[2] = Math.Max(panel.camera.camPos[2], ground + panel.nearClip);
            if (updateImage && panel.leftBuf != null && panel.Height <= panel.maxISize && panel.Width <= panel.maxJSize)
            {
                Module1.pcvLockPageSec(panel.viewId);
                Module1.pcvRenderView(panel.rp.view, panel.leftBuf, panel.Height, panel.Width);
                Module1.pcvRenderView(panel.rp.view, panel.rightBuf, panel.Height, panel.Width);
                Module1.pcvReleasePageLockSec(panel.viewId);
            }
            this.profileFrame();
            this.renderOpenGL((int)ThreadOpenGLMessage.MULTI_LAYER);
        }

        private void renderPCV(bool updateImage)
        {
            this.renderPCV(updateImage, false, true, true, true);
        }

        /// <summary>Has the active view's render thread do the message (a ThreadOpenGLMessage).</summary>
        private void renderOpenGL(int message)
        {
            ThreadOpenGLParams p = new ThreadOpenGLParams();
            p.pcvPanel = this.pcvPanelActive;
            p.parentForm = this;
            p.viewId = this.activeViewId;
            p.iSize = this.pcvPanelActive.Height;
            p.jSize = this.pcvPanelActive.Width;
            p.hiresImageOnScreen = this.hiresImageOnScreen;
            p.recordFrame = this.recordViewToolStripMenuItem.Checked;
            this.oglThreadActive.fireRequest((ThreadOpenGLMessage)message, p);
        }

        /// <summary>
        /// Gives each view image buffers of the largest window size that the settings allow (the
        /// screen's without), then renders both views.
        /// </summary>
        private void initMultiWindowAndOGL()
        {
            foreach (PcvPanel panel in new[] { this.pcvPanel, this.pcvPanel2 })
            {
                Module1.pcvLockPageSec(panel.viewId);
                if (panel.leftBuf == null)
                {
                    panel.maxISize = this.settings.maxHeight > 0 ? this.settings.maxHeight : Screen.PrimaryScreen.Bounds.Height;
                    panel.maxJSize = this.settings.maxWidth > 0 ? this.settings.maxWidth : Screen.PrimaryScreen.Bounds.Width;
                    panel.leftBuf = (uint*)Module1.malloc((ulong)panel.maxISize * (ulong)panel.maxJSize * 4);
                    panel.rightBuf = (uint*)Module1.malloc((ulong)panel.maxISize * (ulong)panel.maxJSize * 4);
                }
                Module1.pcvReleasePageLockSec(panel.viewId);
            }
            this.renderAllViews();
        }

        /// <summary>A copy of the active view, which the caller deletes.</summary>
        private ProjectionImageData* getView()
        {
            ProjectionImageData* view = (ProjectionImageData*)Module1.@new((ulong)sizeof(ProjectionImageData));
            *view = *this.pcvPanelActive.rp.view;
            return view;
        }

        /// <summary>The selected view itself.</summary>
        private ProjectionImageData* getViewSelected()
        {
            return this.pcvPanelSelected.rp.view;
        }

        /// <summary>Makes view the selected view's and renders it.</summary>
        private void setViewSelected(ProjectionImageData* view)
        {
            if (view != this.pcvPanelSelected.rp.view)
            {
                *this.pcvPanelSelected.rp.view = *view;
            }
            this.renderSelectedView();
        }

        private void resetZoomAndPerspective(ProjectionImageData* view)
        {
            view->zoom = 1;
            Module1.pcvResetClip();
        }

        /// <summary>
        /// Frames the loaded data in the active view: its camera looks at the data's middle from
        /// where it sees all of it, straight down when topView.
        /// </summary>
        private void fitView(bool topView)
        {
            double* min = stackalloc double[3];
            double* max = stackalloc double[3];
            if (!Module1.pcvGetBounds(min, max))
            {
                return;
            }
            DualBufferCamera cam = this.pcvPanelActive.camera;
            if (topView)
            {
                double[] top = { 1, 0, 0, 0, 1, 0, 0, 0, 1 };
                Array.Copy(top, cam.rotMatrix, 9);
            }
            double size = Math.Max(Math.Max(max[0] - min[0], max[1] - min[1]), max[2] - min[2]);
            // The automatic movement's steps are a thousandth of the data's size.
            this.gridVolume = size / 1000;
            double distance = size / Math.Tan(PcvPanel.fieldOfView_deg * Math.PI / 360);
            for (int i = 0; i < 3; i++)
            {
                cam.camPos[i] = (min[i] + max[i]) / 2 + distance * cam.rotMatrix[6 + i];
            }
            this.pcvPanelActive.rp.view->zoom = 1;
            this.renderPCV(true);
        }

        /// <summary>
        /// The tabs act on the selected view, whose number they show; the Channel tab shows the
        /// groups of what the channel shown has: a surface, RGB or intensity, classes or groups,
        /// surfels or splats, density, elevation, distance.
        /// </summary>
        private void setTabsForSelectedView()
        {
            this.groupBoxFitView.Text = "View " + (this.selectedViewId + 1);
            GroupBox[] groups = { this.groupBoxSurface, this.groupBoxRGB, this.groupBoxRGBI, this.groupBoxGeometry, this.groupBoxDensityClip, this.groupBoxElevation, this.groupBoxDistance };
            int[][] channels = { new[] { 9, 10, 16 }, new[] { 1, 5, 10, 12, 17, 20, 24, 27, 30, 45 }, new[] { 7, 12, 20, 22, 23, 27, 30, 31, 45, 52 }, new[] { 20, 21, 22, 23, 25, 26, 46, 48, 49, 50, 51 }, new[] { 28 }, new[] { 6, 9 }, new[] { 47, 48 } };
            for (int i = 0; i < groups.Length; i++)
                groups[i].Visible = Array.IndexOf(channels[i], Module1.pcvGetChannel()) >= 0;
        }

        /// <summary>Hands the offset element's inputs of the User tab to Corner.</summary>
        public void guiInputHandler4Corner(double* pFixedX_mm, double* pFixedZ_mm, double* pSlopePercentage, bool* pUpLeft, bool* pAdjust4Dz, LabelPoint* mp, bool* pForceOffset)
        {
            double value;
            if (double.TryParse(this.textBoxOffsetFixedX.Text, out value))
                *pFixedX_mm = value;
            if (double.TryParse(this.textBoxOffsetFixedZ.Text, out value))
                *pFixedZ_mm = value;
            if (double.TryParse(this.textBoxOffsetSlope.Text, out value))
                *pSlopePercentage = value;
            *pUpLeft = this.checkBoxUpwardsLeft.Checked;
            *pAdjust4Dz = this.checkBoxAdjust4dz.Checked;
        }

        private void pcvPanel_MouseEnter(object sender, EventArgs e)
        {
            if (!Module1.pcvIsProjectLoaded() || this.SM)
                return;
            // The enter that the centered mode's own warp to the lock point causes keeps it.
            if (Cursor.Position != this.mouseLocked)
                this.lockedCenteredModeToolStripMenuItem.Checked = false;
            if (this.cursorHidden == 0)
                this.cursorHidden = Module1.ShowCursor(0);
            if (this.automaticMovementToolStripMenuItem.Checked && this.pcvPanelActive != this.pcvPanel)
                this.automaticMovementToolStripMenuItem_Click(this, new EventArgs());
            this.mouseLocked = Cursor.Position;
            this.mouseOnTop = true;
            this.setActivePanel(this.pcvPanel);
            Module1.pcvSetActiveViewId(0);
            this.renderPCV(true, false, true, true, true);
            if (Form.ActiveForm == this || Form.ActiveForm == null)
                this.pcvPanel.Focus();
        }

        private void pcvPanel2_MouseLeave(object sender, EventArgs e)
        {
            this.pcvPanel_MouseLeave(sender, e);
        }

        /// <summary>
        /// Moves the cursor, and the 3D cursor under it with its coordinates in the status bar; a
        /// drag with the left button pans the camera, with the right one turns it.
        /// </summary>
        private void pcvPanel_MouseMove(object sender, MouseEventArgs e)
        {
            PcvPanel panel = (PcvPanel)sender;
            // In the static centered mode view 1 stays active while view 2 is tracked.
            if (panel != this.pcvPanelActive && !this.SM)
                this.setActivePanel(panel);
            if (this.lockedCenteredModeToolStripMenuItem.Checked)
            {
                // The pointer stays locked at the view's middle: its offset turns the camera.
                Point at = Cursor.Position;
                if (at != this.mouseLocked)
                {
                    this.camera.turn((this.mouseLocked.Y - at.Y) * 0.005, (this.mouseLocked.X - at.X) * 0.005, 0, this.lockHorizonToolStripMenuItem.Checked);
                    Cursor.Position = this.mouseLocked;
                    this.renderPCV(true, true, true, true, false);
                }
                return;
            }
            int dx = e.X - this.mousePrevious.X, dy = e.Y - this.mousePrevious.Y;
            this.mousePrevious = e.Location;
            this.mouseLocation = e.Location;
            this.mouseStopped.Restart();
            if ((this.leftButtonPressed || this.rightButtonPressed) && !this.preventMouseMove && !afterDraw.isDragging)
            {
                if (this.leftButtonPressed)
                {
                    double step = this.cursorDepth / panel.Height * (this.settings.checkBoxInvertPan.Checked ? 1 : -1);
                    double[] r = panel.camera.rotMatrix;
                    for (int i = 0; i < 3; i++)
                        panel.camera.camPos[i] += step * (dx * r[i] - dy * r[3 + i]);
                }
                else
                {
                    this.camera.turn(-dy * 0.005, -dx * 0.005, 0, this.lockHorizonToolStripMenuItem.Checked);
                }
                // A quick frame while dragging; timer3 renders in full once the mouse rests.
                this.timer3Event = e;
                this.timer3RestoreActiveOperationMode = this.activeOperationMode;
                this.timer3RestoreSubOperationMode = this.subOperationMode;
                this.timer3.Stop();
                this.timer3.Start();
                this.renderPCV(true, true, true, true, false);
                return;
            }
            panel.xlp_pix = panel.xrp_pix = e.X;
            panel.yp_pix = e.Y;
            double[] ray = panel.getMouseRay(e.X, e.Y);
            double[] pos = panel.camera.camPos;
            double* min = stackalloc double[3];
            double* max = stackalloc double[3];
            double ground = Module1.pcvGetBounds(min, max) ? min[2] : 0;
            if (ray[2] < 0 && pos[2] > ground)
                this.cursorDepth = (ground - pos[2]) / ray[2];
            for (int i = 0; i < 3; i++)
                this.cursor3D[i] = pos[i] + this.cursorDepth * ray[i];
            this.toolStripStatusLabelCoordinates.Text = string.Format("N {0:F3}  E {1:F3}  Z {2:F3}", this.cursor3D[1], this.cursor3D[0], this.cursor3D[2]);
            if (this.radioButtonStereoAuto.Checked)
                this.applyStereo();
            if (afterDraw.isDragging)
                this.dragVertex(false);
            this.renderOpenGL((int)ThreadOpenGLMessage.MULTI_LAYER);
        }

        /// <summary>A middle click opens the cursor menu, unless it becomes a double click; the others start a drag.</summary>
        private void pcvPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && this.activeOperationMode == ActiveOperationMode.modifyGeometry)
                this.grabVertex((PcvPanel)sender, e.X, e.Y);
            this.mousePrevious = this.mouseDownAt = e.Location;
            this.leftButtonPressedBefore = this.leftButtonPressed;
            this.middleButtonPressedBefore = this.middleButtonPressed;
            this.rightButtonPressedBefore = this.rightButtonPressed;
            this.leftButtonPressed = e.Button == MouseButtons.Left;
            this.middleButtonPressed = e.Button == MouseButtons.Middle;
            this.rightButtonPressed = e.Button == MouseButtons.Right;
            this.isTopOnMouseButtonChange = this.camera.isTop();
            if (this.middleButtonPressed && e.Clicks == 1)
            {
                this.cursorMenuTimer.Tag = sender;
                this.cursorMenuTimer.Start();
            }
        }

        /// <summary>A left click that didn't drag adds a point at the 3D cursor while creating.</summary>
        private void pcvPanel_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.SM)
                this.stealthMouseCompanionButtonRelease(e);
            bool click = this.leftButtonPressed && Math.Abs(e.X - this.mouseDownAt.X) + Math.Abs(e.Y - this.mouseDownAt.Y) < 3;
            this.leftButtonPressed = this.middleButtonPressed = this.rightButtonPressed = false;
            if (afterDraw.isDragging)
                this.dragVertex(true);
            else if (click && (this.identifyShapeToolStripMenuItem.Checked || this.activeOperationMode == ActiveOperationMode.DIGITIZE && this.subOperationMode == SubOperationMode.SELECT_POINT))
                this.identifyShape((PcvPanel)sender, e.X, e.Y, !this.identifyShapeToolStripMenuItem.Checked);
            else if (click && (this.activeOperationMode == ActiveOperationMode.normal || this.activeOperationMode == ActiveOperationMode.createGeometry))
                this.addPoint(this.cursor3D);
        }

        /// <summary>
        /// The wheel rolls through the attached images in Image Selection Mode, else moves the
        /// camera along its view, a tenth of the distance to the cursor a notch, or raises the
        /// highlighted elevation a decimetre a notch.
        /// </summary>
        private void pcvPanel_MouseWheel(object sender, MouseEventArgs e)
        {
            this.wheelRolling = true;
            this.lastWheel_ms = Module1.GetTickCount();
            if (this.imageSelectionModeToolStripMenuItem.Checked)
                this.rollingImageIndex = Math.Max(0, Math.Min(Module1.pcvGetImageCount() - 1, this.rollingImageIndex + e.Delta / 120));
            else if (this.subOperationMode == SubOperationMode.elementZBump)
                this.bumpOffsetElement(e.Delta / 120.0 * this.settings.deltaZ / 1000);
            else if (this.wheelOperationMode == 1 || this.wheelOperationMode == 2)
            {
                this.camera.move(e.Delta / 120.0 * this.cursorDepth * 0.1, false);
                this.renderPCV(true);
            }
            else if (this.wheelOperationMode == 3)
            {
                this.highlightElevation += e.Delta / 120.0 * 0.1;
                this.setRenderingParameter("highlightElevation", this.highlightElevation);
            }
            this.wheelRolling = false;
        }

        /// <summary>A double click of the wheel or the right button does what the menus promise.</summary>
        private void pcvPanel_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.cursorMenuTimer.Stop();
            if (e.Button == MouseButtons.Middle)
                this.clickShortcut("dclickwheelbutton");
            else if (e.Button == MouseButtons.Right)
                this.clickShortcut("dclickrightbutton");
        }

        /// <summary>Space opens the cursor menu; other keys click the menu item that promises them.</summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            this.lastKeyArgs = e;
            this.shiftPressed = e.Shift;
            this.ctrlPressed = e.Control;
            string key = null;
            if (e.KeyCode >= Keys.A && e.KeyCode <= Keys.Z)
                key = ((char)('a' + (e.KeyCode - Keys.A))).ToString();
            else if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
                key = ((char)('0' + (e.KeyCode - Keys.D0))).ToString();
            else if (e.KeyCode == Keys.Escape)
                key = "esc";
            else if (e.KeyCode == Keys.Delete)
                key = "del";
            if (e.KeyCode == Keys.Space)
            {
                this.openCursorMenu(this.pcvPanelActive, this.pcvPanelActive.PointToClient(Cursor.Position));
                e.Handled = true;
            }
            else if ((e.Alt || e.Control) && this.clickShortcut(e.KeyData.ToString()))
            {
                e.Handled = true;
            }
            else if (key != null && !e.Alt && this.clickShortcut((e.Control ? "ctrl+" : "") + (e.Shift ? "shift+" : "") + key))
            {
                e.Handled = true;
            }
        }

        private void openCursorMenu(Control panel, Point location)
        {
            this.cursorMenuOpen = true;
            this.contextMenuStrip1.Show(panel, location);
        }
    }
}
