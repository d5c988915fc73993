/*
 * Event handlers and helpers for the main viewer form, covering keyboard and mouse on two render
 * panels, the settings dialog, snapshots, the channel menus, the playback and automatic-movement
 * timer, and the choice of active panel. setActivePanel links pcvPanelActive, oglThreadActive,
 * activeViewId and the shared camera, and the render calls here work on whichever panel it last
 * chose. Handlers that must paint one panel switch to it, render, then switch back. The channel
 * menu items pass a fixed integer id either to startSetChannel, to show that channel, or to
 * createChannel, to build it. A timer either steps a recorded left/right bitmap playback or moves
 * the camera while automatic movement is on.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Windows.Forms;

namespace Gui
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shift is only stored, but a change in Ctrl re-renders, because Ctrl is the modifier the
        /// render reacts to; releasing some other key with Ctrl unchanged causes no redraw.
        /// </summary>
        private void Form1_KeyUp(Object sender, KeyEventArgs e)
        {
            bool valuesChanged = false;
            shiftPressed = e.Shift;
            if (ctrlPressed != e.Control)
                valuesChanged = true;
            ctrlPressed = e.Control;
            if (valuesChanged)
                renderPCV(true, false, true, true, true);

        }

        /// <summary>
        /// getView hands back a native view that this method owns, so it is freed with
        /// Module1.delete whether or not fitView runs. Updates are switched off first, so
        /// panelView_Resize stops re-initialising the multi-window OpenGL setup while the new
        /// channel is fitted.
        /// </summary>
        unsafe private void timer1_channelCreated()
        {
            ProjectionImageData* view = getView();
            // Cleared here; panelView_Resize checks this flag before it calls
            // initMultiWindowAndOGL.
            this.updateEnabled = false;
            // A project conversion without images has nothing to fit, so the view is left as it
            // is.
            if(activeProcessingTaskId != ActiveProcessingTaskId.CONVERT_PROJECT_NO_IMAGES)
                fitView(true);
            Module1.delete(view);
        }

        private void pcvPanel2_MouseEnter(object sender, EventArgs e)
        {
            // In single-panel mode only focus and tracking change; the cursor, the lock state and
            // the active panel stay as they are.
            if (!Module1.pcvIsProjectLoaded()) // only render and track mouse position if project is loaded
                return;
            // update active panel if not in single panel mode
            if (SM)
            {
                // Focus is only taken when this form is the application's active form, or no form
                // of it is active, so a dialog of the application in front keeps its focus.
                if (Form.ActiveForm == this || Form.ActiveForm == null)
                    pcvPanel.Focus();
                mouseOnTop = true;
                return;
            }
            // The enter that the centered mode's own warp to the lock point causes keeps it.
            if (Cursor.Position != mouseLocked)
                lockedCenteredModeToolStripMenuItem.Checked = false;
            // cursorHidden holds what Module1.ShowCursor returned; the zero check stops a second
            // hide when the pointer enters again, and pcvPanel_MouseLeave shows the cursor only
            // while this value is nonzero.
            if (cursorHidden == 0 && Module1.pcvIsProjectLoaded())
                cursorHidden = Module1.ShowCursor(0);
            // While automatic movement is on and the pointer moves into a panel that is not yet
            // active, the menu's own click handler runs, so movement is handled just as it would
            // be if the user had clicked that item.
            if (automaticMovementToolStripMenuItem.Checked && pcvPanelActive != pcvPanel2)
                automaticMovementToolStripMenuItem_Click(this, new EventArgs());

            // Recorded so the next enter can be compared with this position by the centred-mode
            // check above.
            mouseLocked = Cursor.Position;
            mouseOnTop = true;          // enable mouse position tracking
            setActivePanel(pcvPanel2);
            // Kept in step with the setActivePanel call just above, which gives pcvPanel2 view id
            // 1.
            Module1.pcvSetActiveViewId(1);       // not zero for terrastereo rendering

            renderPCV(true, false, true, true, true);
            if (Form.ActiveForm == this || Form.ActiveForm == null)
                pcvPanel2.Focus();
        }

        private void pcvPanel_MouseLeave(object sender, EventArgs e)
        {
            // With no project loaded, nothing was hidden or tracked on enter, so there is nothing
            // to undo.
            if (!Module1.pcvIsProjectLoaded())
                return;
            // update active panel if not in single panel mode
            if (SM)
            {
                return;
            }
            // The cursor menu opening also raises a leave; while it is open the locked-centred
            // mode stays checked.
            if (!cursorMenuOpen)
                lockedCenteredModeToolStripMenuItem.Checked = false;
            // Shows the cursor again only if the enter handler hid it, which keeps the hide and
            // show calls paired.
            if (cursorHidden != 0)
                cursorHidden = Module1.ShowCursor(1);

            // Button states are cleared because the matching button-up can happen outside the
            // panel, and a stale pressed flag would keep a drag going after the pointer comes
            // back.
            leftButtonPressed = false;          
            middleButtonPressed = false;        
            rightButtonPressed = false;
            mouseOnTop = false;          // disable mouse position tracking
            // The panel is marked inactive but pcvPanelActive still points to it, so later renders
            // go to the same OpenGL thread.
            pcvPanelActive.isActive = false;
            // remove marker and small point text
            renderOpenGL((int)ThreadOpenGLMessage.MULTI_LAYER);
        }

        private void pcvPanel_Paint(object sender, PaintEventArgs e)
        {
            // renderOpenGL draws through the active panel's thread, so the painted panel is made
            // active for the call and the previous one is put back, leaving the mouse-driven
            // active panel unchanged by repaints.
            PcvPanel lastActive = pcvPanelActive;
            setActivePanel(pcvPanel);
            // update hardware accelerated frame buffer if updates are lagging
            renderOpenGL((int)ThreadOpenGLMessage.MULTI_LAYER);
            setActivePanel(lastActive);
        }

        private void pcvPanel2_Paint(object sender, PaintEventArgs e)
        {
            PcvPanel lastActive = pcvPanelActive;
            setActivePanel(pcvPanel2);
            // update hardware accelerated frame buffer if updates are lagging
            renderOpenGL((int)ThreadOpenGLMessage.MULTI_LAYER);
            setActivePanel(lastActive);
        }

        private void pcvPanel3_Paint(object sender, PaintEventArgs e)
        {
            // No panel switch happens here, so the render goes through whichever panel is already
            // active.
            PcvPanel lastActive = pcvPanelActive;
            // update hardware accelerated frame buffer if updates are lagging
            renderOpenGL((int)ThreadOpenGLMessage.MULTI_LAYER);
            setActivePanel(lastActive);
        }

        /// <summary>
        /// The menu item's check state decides the value and lockHorizon mirrors it, so the two
        /// cannot drift apart when the lock is toggled from another place.
        /// </summary>
        private void toggleHorizonLock()
        {
            lockHorizonToolStripMenuItem.Checked = !lockHorizonToolStripMenuItem.Checked;
            lockHorizon = lockHorizonToolStripMenuItem.Checked;
        }
        private void lockHorizonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toggleHorizonLock();
        }

        /// <summary>
        /// Compares the settings that need a restart before and after the modal dialog. If any
        /// changed, the user is told and the form closes; otherwise the settings that can change at
        /// run time are applied at once.
        /// </summary>
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool restartRequired = false;
            uint bitWidth;
            int stereoModeOld, stereoModeNew, imageWidthOld, imageHeightOld;
            long gpuMemoryAlloc, gpuImageMem;
            bool cpuModeOld;

            // Captured before ShowDialog because the dialog's controls hold the new values once it
            // returns.
            cpuModeOld = settings.checkBoxCPU.Checked;

            stereoModeOld = settings.comboBoxStereoMode.SelectedIndex + 1;      // add 1 to compensate for different enumeration. MONO == 1
            if (stereoModeOld < 0)
                stereoModeOld = 0;

            // Old values are captured before the dialog opens, so they can be compared after OK.
            // They are the parsed fields, which a box without a number leaves as they were.
            imageWidthOld = settings.maxWidth;
            imageHeightOld = settings.maxHeight;
            gpuMemoryAlloc = settings.gpuAlloc;
            gpuImageMem = settings.gpuImageMem;

            // The dialog is modal and owned by this form; only OK saves and applies anything.
            DialogResult result = settings.ShowDialog(this);
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                settings.save();
                // The RGB input bit width goes to the native side on every OK, whether or not a
                // restart follows.
                bitWidth = (uint)settings.rgbBitWidth;
                Module1.pcvSetRgbInputWidth(bitWidth);

                stereoModeNew = settings.comboBoxStereoMode.SelectedIndex + 1;  // add 1 to compensate for different enumeration
                if (stereoModeNew < 0)
                    stereoModeNew = 0;

                // Switching between the CPU and GPU path needs a restart.
                if (cpuModeOld != settings.checkBoxCPU.Checked)
                    restartRequired = true;
                if (stereoModeOld != stereoModeNew)
                {
                    // Entering or leaving anaglyph mode needs a restart; any other stereo change
                    // just updates swapLR. For example, going from SWAP_LR to MONO sets swapLR to
                    // false with no restart.
                    if (stereoModeOld == (int)OpenGLStereoModes.ANAGLYPH || stereoModeNew == (int)OpenGLStereoModes.ANAGLYPH)
                        restartRequired = true;
                    swapLR = (stereoModeNew == (int)OpenGLStereoModes.SWAP_LR);
                }
                // The image size limits need a restart only when they grow, while GPU allocation
                // needs one on any change. Width 4000 to 3000 goes on without a restart, and 3000
                // to 4000 restarts.
                if (settings.maxWidth > imageWidthOld ||
                    settings.maxHeight > imageHeightOld || settings.gpuAlloc != gpuMemoryAlloc)
                    restartRequired = true;
                if (settings.gpuImageMem != gpuImageMem)
                    restartRequired = true;
                if (restartRequired)
                {
                    MessageBox.Show("Changes to settings require a restart.\nPlease restart the program\n", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Closing ends the session, so the live updates in the else branch are
                    // skipped; the saved settings take effect on the next start.
                    this.Close();
                }
                else
                {
                    // These settings apply live: CPU memory limit, the record directory of both
                    // panels and the high-res renderer, and the measurement and angle units used
                    // by AfterDraw.
                    Module1.pcvSetCpuMemoryUsageLimit((ulong)settings.cpuLimit);
                    pcvPanel.setRecordDir(settings.textBoxRecordDir.Text);
                    pcvPanel2.setRecordDir(settings.textBoxRecordDir.Text);
                    highResImage.setRecordDir(settings.textBoxRecordDir.Text);
                    AfterDraw.unit = settings.textBoxUnits.Text;
                    // Only index 0 gives degrees; every other selection gives gon.
                    AfterDraw.angleType = (settings.comboBoxAngleUnits.SelectedIndex == 0 ? AngleType.DEG : AngleType.GON);
                }
            }
            else
                settings = new Settings1(terraStereoDir, false);
        }

        private void aboutToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            About aboutForm = new About();
            // The dialog uses the icon of the program's own executable, as do the other windows
            // opened here.
            aboutForm.Icon = Icon.ExtractAssociatedIcon(terraStereoExePath);
            aboutForm.ShowDialog(this);
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            QuickHelp quickHelp = new QuickHelp();
            quickHelp.Icon = Icon.ExtractAssociatedIcon(terraStereoExePath);
            // Shown modeless, so the help window can stay open next to the viewer.
            quickHelp.Show();
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
        }   

        private void toolStripProgressBar1_Click(object sender, EventArgs e)
        {
            // Clicking the progress bar asks the native side to interrupt the calculation that is
            // running.
            Module1.pcvCalculateInterrupt();
        }

        private void filterIntensityValuesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripProgressLabel.Visible = true;
            // The bar is made to fill the status strip beside the label, with 20 pixels to spare,
            // at a height of 16.
            toolStripProgressBar1.Size = new Size(statusStrip1.ClientSize.Width - 20 - toolStripProgressLabel.Size.Width, 16);
            toolStripProgressBar1.Visible = true;
        }   

        private void fitViewdclickWheelButtonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Fitting the view first ends search mode and detaches the camera from any trajectory,
            // so the fit is not undone by the trajectory's next position.
            searchMode = false;
            detachToolStripMenuItem_Click(this, new EventArgs());
            fitView(false);
        }

        private void recordResetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pcvPanelActive.resetRecordCounter();
        }

        private void takeASnapshotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A snapshot briefly turns recording on for one render and then off again; when
            // recording is already on, nothing is done here.
            if (!recordViewToolStripMenuItem.Checked)
            {
                // Blocks mouse movement handling while the one recording render runs, so the
                // camera stays put for the shot.
                preventMouseMove = true;
                recordViewToolStripMenuItem.Checked = true;
                renderPCV(true, false, true, false, false);
                recordViewToolStripMenuItem.Checked = false;
                preventMouseMove = false;
            }
        }
        private unsafe void createAHiresSnapshotiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The using block disposes the settings dialog. The native view from getView is freed
            // after the dialog closes, on OK or cancel.
            using (HiresSettings hiresSettingsForm = new HiresSettings())
            {
                ProjectionImageData* view;

                view = getView();

                // The dialog starts with the image size from the settings dialog's text boxes.
                hiresSettingsForm.textBoxWidth_pix.Text = settings.textBoxImageWidth.Text;
                hiresSettingsForm.textBoxHeight_pix.Text = settings.textBoxImageHeight.Text;

                if (hiresSettingsForm.ShowDialog() == DialogResult.OK)
                {
                    TextBox width_pix = hiresSettingsForm.textBoxWidth_pix;
                    TextBox height_pix = hiresSettingsForm.textBoxHeight_pix;
                    // createHighResImage takes the height before the width. Its result is disposed
                    // at once, so only its side effects are kept. Convert.ToInt32 throws on text
                    // that is not a number, and then the delete below does not run.
                    highResImage.createHighResImage((UInt32)Convert.ToInt32(height_pix.Text), (UInt32)Convert.ToInt32(width_pix.Text), view).Dispose();
                }
                Module1.delete(view);
            }
        }

        private void identifyShapeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            identifyShapeToolStripMenuItem.Checked = !identifyShapeToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Each handler from here on shows one channel by passing its fixed id to startSetChannel
        /// with the SET_mailbox_channel task. Two ids come from PointListType and the rest are
        /// literals; the create handlers further down use the same number for items with matching
        /// names.
        /// </summary>
        private void intensityRawToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(0, ActiveProcessingTaskId.SET_mailbox_channel);
        }

        private void elevationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(6, ActiveProcessingTaskId.SET_mailbox_channel);
        }

        private void rGBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(1, ActiveProcessingTaskId.SET_mailbox_channel);
        }

        private void surfaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel((int)PointListType.SURFEL_ESTIMATES, ActiveProcessingTaskId.SET_mailbox_channel);
        }

        private void intensityAdjustedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(5, ActiveProcessingTaskId.SET_mailbox_channel);
        }

        private void classificationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(7, ActiveProcessingTaskId.SET_mailbox_channel);
        }
        private void surfaceWithElevationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(9, ActiveProcessingTaskId.SET_mailbox_channel);
        }
        private void surfaceWithRGBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(10, ActiveProcessingTaskId.SET_mailbox_channel);
        }
        private void groupsWithRGBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(45, ActiveProcessingTaskId.SET_mailbox_channel);
        }
        private void groupsWithIntensityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(27, ActiveProcessingTaskId.SET_mailbox_channel);
        }
        private void groupsWithSurfelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(23, ActiveProcessingTaskId.SET_mailbox_channel);
        }
        private void trajectoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(11, ActiveProcessingTaskId.SET_mailbox_channel);
        }
        private void classificaitonWithIntensityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(12, ActiveProcessingTaskId.SET_mailbox_channel);
        }
        private void timeStampToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(14, ActiveProcessingTaskId.SET_mailbox_channel);
        }
        private void averageIntensityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(17, ActiveProcessingTaskId.SET_mailbox_channel);
        }
        private void qRDSUrfaceWithRGBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(20, ActiveProcessingTaskId.SET_mailbox_channel);
        }
        private void eigenvaluesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(21, ActiveProcessingTaskId.SET_mailbox_channel);
        }
        private void averageRGBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(24, ActiveProcessingTaskId.SET_mailbox_channel);
        }
        private void debugToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(0x00002711, ActiveProcessingTaskId.SET_mailbox_channel);
        }
        private void edgeToolStripMenuItem_Click(object sender, EventArgs e)
        {            
        }
        private void densityCrToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(28, ActiveProcessingTaskId.SET_mailbox_channel);
        }
        private void terraScanNormalVectorToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            startSetChannel(29, ActiveProcessingTaskId.SET_mailbox_channel);
        }

        private void rGBIntensityChannelToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            startSetChannel(30, ActiveProcessingTaskId.SET_mailbox_channel);
        }

        private void terraScanGroupsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(31, ActiveProcessingTaskId.SET_mailbox_channel);
        }
        private void connectivityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(40, ActiveProcessingTaskId.SET_mailbox_channel);
        }
        private void kDistanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(41, ActiveProcessingTaskId.SET_mailbox_channel);
        }
        private void assignedImagesWithSurfelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(46, ActiveProcessingTaskId.SET_mailbox_channel);
        }
        private void distanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(47, ActiveProcessingTaskId.SET_mailbox_channel);
        }
        private void distanceWithSurfelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(48, ActiveProcessingTaskId.SET_mailbox_channel);
        }
        private void gaussianSplatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(49, ActiveProcessingTaskId.SET_mailbox_channel);
        }
        private void gaussianSHToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(50, ActiveProcessingTaskId.SET_mailbox_channel);
        }
        private void gaussianHQToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(51, ActiveProcessingTaskId.SET_mailbox_channel);
        }
        private void gaussianSurfelToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            startSetChannel((int)PointListType.GAUSSIAN_ESTIMATES, ActiveProcessingTaskId.SET_mailbox_channel);
        }
        private void transparentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(52, ActiveProcessingTaskId.SET_mailbox_channel);
        }

        private void gaussianSurfelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(26, ActiveProcessingTaskId.SET_mailbox_channel);
        }
        private void groupsWithGaussianToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startSetChannel(22, ActiveProcessingTaskId.SET_mailbox_channel);
        }

        /// <summary>
        /// These handlers build a channel through createChannel with the same ids as the display
        /// handlers above; timer1_channelCreated then fits the view.
        /// </summary>
        private void surfaceChannelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            createChannel((int)PointListType.SURFEL_ESTIMATES);
        }
        private void classificationChannelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            createChannel(7);
        }
        private void rGBChannelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            createChannel(1);
        }
        private void intensityChannelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            createChannel(5);
        }
        private void trajectoryChannelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            createChannel(11);
        }
        private void timeStampChannelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            createChannel(14);
        }
        private void averageIntensityChannelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            createChannel(17);
        }
        private void eigenvalueChannelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            createChannel(21);
        }
        private void averageRGBChannelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            createChannel(24);
        }
        private void edgeChannelToolStripMenuItem_Click(object sender, EventArgs e)
        {            
        }
        private void densityCrChannelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            createChannel(28);
        }
        private void terraScanNormalVectorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            createChannel(29);
        }
        private void rGBIntensityChannelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            createChannel(30);
        }
        private void terraScanGoupsChannelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            createChannel(31);
        }
        private void connectivityChannelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            createChannel(40);  
        }
        private void kDistanceChannelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            createChannel(41);
        }
        private void elevationChannelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            createChannel(6);
        }

        private void distanceChannelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            createChannel(47);
        }
        private void gaussianSplatChannelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            createChannel(49);
        }

        private void gaussianSHChannelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            createChannel(50);
        }
        private void gaussianHQChannelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            createChannel(51);
        }

        /// <summary>
        /// Detaching clears the attachment on the active panel's camera only. The detach item is
        /// disabled once that camera has no trajectories left.
        /// </summary>
        private void detachToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pcvPanelActive.camera.trjAttached = false;
            if (pcvPanelActive.camera.trjCnt == 0)
                detachToolStripMenuItem.Enabled = false;
            // Automatic movement goes through its menu handler when it is on, since it may depend
            // on the trajectory being dropped.
            if (automaticMovementToolStripMenuItem.Checked)
                automaticMovementToolStripMenuItem_Click(sender, e);
            // An empty extra-draw list is sent for the picked-points layer, so that layer's
            // recorded points are updated with nothing extra drawn over them. The scene is then
            // rendered again and the operation mode reset.
            ThreadOpenGLParams param = new ThreadOpenGLParams();
            param.extraDraw = new AfterDraw[0] { };
            param.showFill = true;
            param.layerId = (int)LayerId.PICKED_POINTS;
            ThreadOpenGL.fireRequests(ThreadOpenGLMessage.UPDATE_RECORDED_POINTS, param);
            renderPCV(true, false, true, true, true);
            resetActiveOperationMode();
        }

        /// <summary>
        /// The four resample items differ only in the factor they pass to resampledRender: 0.5,
        /// 2.5, 3.5 and 5.0.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            resampledRender(0.5f);
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            resampledRender(2.5f);
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            resampledRender(3.5f);
        }
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            resampledRender(5.0f);
        }

        private void panelView_Resize(object sender, EventArgs e)
        {
            // Any resize makes an on-screen high-res image stale, so the normal view is drawn
            // again.
            hiresImageOnScreen = false;
            // Re-initialisation is skipped while updates are off, as they are after
            // timer1_channelCreated.
            if (updateEnabled)
                initMultiWindowAndOGL();
            ActiveProcessingTaskId taskId = this.activeProcessingTaskId;
            // During playback the normal render loop does not redraw, so the changed OpenGL window
            // is redrawn straight away.
            if (taskId == ActiveProcessingTaskId.PLAYBACK_SINGLE_STEP || taskId == ActiveProcessingTaskId.PLAYBACK)
                renderOpenGL((int) ThreadOpenGLMessage.MULTI_LAYER);  // update OpenGL window that was changed

        }

        private void zoomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The zoom item and the elevation highlight item share the wheel; choosing zoom sets
            // the wheel mode and unchecks the other item.
            wheelOperationMode = 2;
            this.zoomToolStripMenuItem.Checked = true;
            elevationHighlightToolStripMenuItem.Checked = false;
        }
        unsafe private void resetZoomAndPerspectiveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reads the selected panel's view, resets it and writes it back, so the reset lands on
            // the selected view and not on the one under the mouse.
            ProjectionImageData* view = getViewSelected();
            resetZoomAndPerspective(view);
            setViewSelected(view);
        }

        private void projectInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProjectInfo projectInfo = new ProjectInfo();
            projectInfo.Icon = Icon.ExtractAssociatedIcon(terraStereoExePath);
            projectInfo.Show();
        }
        private void useTopDownViewOnAttachToolStripMenuItem_Click(object sender, EventArgs e)
        {
            useTopDownViewOnAttachToolStripMenuItem.Checked = !useTopDownViewOnAttachToolStripMenuItem.Checked;
        }

        private void selectShapeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any points already digitised are saved through the save handler before point
            // selection starts, so they are not mixed with the new selection.
            if(afterDraw.digiPoints.Length != 0)
                this.saveRecordedPointsToolStripMenuItem_Click(sender,e);
            this.activeOperationMode = ActiveOperationMode.DIGITIZE;
            this.subOperationMode = SubOperationMode.SELECT_POINT;
        }

        /// <summary>
        /// Replaces the last two digitised points with their midpoint. For example, (0,0,0) and
        /// (2,4,6) become one point (1,2,3) and the list shrinks from n to n - 1; with fewer than
        /// two points nothing happens.
        /// </summary>
        private void betweenLastTwoPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Point3Dm p;
            Point3Dm[] digiPoints = afterDraw.digiPoints;
            Point3Dm newPoint;
            int n = digiPoints.Length;
            if (digiPoints.Length >= 2)
            {
                p = digiPoints[n - 2];
                newPoint = digiPoints[n - 1];
                p.x = (newPoint.x + p.x) * 0.5;
                p.y = (newPoint.y + p.y) * 0.5;
                p.z = (newPoint.z + p.z) * 0.5;
                // The midpoint is written back into the old array before the resize, because
                // Array.Resize copies it into a new array and puts that array in
                // afterDraw.digiPoints, while the local digiPoints still refers to the old one.
                digiPoints[n - 2] = p;
                Array.Resize(ref Form1.afterDraw.digiPoints, n - 1);
                renderPCV(true, false, true, true, true);
            }
        }

        private void stripIndexesToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        unsafe private void timer2_Tick(object sender, EventArgs e)
        {
            // Nothing happens while the form is minimised. In playback the tick shows the next
            // stored frame; otherwise it drives automatic camera movement or stops itself.
            if (WindowState != System.Windows.Forms.FormWindowState.Minimized)
            {         
                Bitmap bitMapL, bitMapR;
                float speed;
                Size newSize;

                switch (this.activeProcessingTaskId)
                {
                    case ActiveProcessingTaskId.PLAYBACK:
                    case ActiveProcessingTaskId.PLAYBACK_SINGLE_STEP:
                        // With updates off, a single-step playback does nothing more, while a
                        // running playback is turned into single-step and shows this one frame, so
                        // the next tick stops.
                        if (!updateEnabled)
                        {
                            if (this.activeProcessingTaskId != ActiveProcessingTaskId.PLAYBACK)
                                break;
                            this.activeProcessingTaskId = ActiveProcessingTaskId.PLAYBACK_SINGLE_STEP;
                        }
                        if (playBackListL != null)
                        {
                            // The left enumerator and playBackPosition move together; at the end
                            // of the list both go back to the start, so playback loops, and an
                            // empty list just ends the tick.
                            bool nextExists = playBackListL.MoveNext();
                            ++playBackPosition;
                            if (!nextExists)
                            {
                                playBackListL = playBackL.GetEnumerator();
                                bool listNotEmpty = playBackListL.MoveNext();
                                playBackPosition = 0;
                                if (!listNotEmpty)
                                    break;  // move list is empty
                            }
                            bool rightEyeExists = false;
                            if (playBackListR != null)
                            {
                                // The right eye is optional and loops on its own enumerator, so a
                                // shorter right list starts again without resetting the left
                                // position.
                                rightEyeExists = playBackListR.MoveNext();
                                if (!rightEyeExists)
                                {
                                    playBackListR = playBackR.GetEnumerator();
                                    rightEyeExists = playBackListR.MoveNext();
                                }
                            }
                            ThreadOpenGLParams param = new ThreadOpenGLParams();

                            // Preloaded images are indexed by playBackPosition when there is more
                            // than one; otherwise a Bitmap is built from the enumerator's current
                            // item each frame.
                            bitMapL = (this.pbImageL.Length > 1 ? this.pbImageL[playBackPosition] : new Bitmap(playBackListL.Current, false));
                            param.playBackL = bitMapL;
                            if (rightEyeExists)
                            {
                                bitMapR = (this.pbImageR.Length > 1 ? this.pbImageR[playBackPosition] : new Bitmap(playBackListR.Current, false));
                                param.playBackR = bitMapR;
                            }
                            uint width, height;
                            Size currentWindowSize;

                            currentWindowSize = pcvPanel.Size;
                            newSize = bitMapL.Size;
                            // The differences are unsigned and wrap when the bitmap is smaller
                            // than the panel, but in the default unchecked context the int casts
                            // below give back the signed value. A 640-wide bitmap in an 800-wide
                            // panel wraps to 2^32 - 160, and adding it to the form width shrinks
                            // the form by 160.
                            width = (UInt32)newSize.Width - (UInt32)currentWindowSize.Width;
                            height = (UInt32)newSize.Height - (UInt32)currentWindowSize.Height;
                            // The form is resized only when the bitmap and panel sizes differ, so
                            // the panel shows the frame pixel for pixel; after the resize, the
                            // OpenGL resize message is sent before the frame.
                            if (width != 0 || height != 0)
                            {
                                void *formHandle = Handle.ToPointer();
                                newSize = this.Size;
                                height += (UInt32)newSize.Height;
                                // The resize keeps the form's outer border and only adds the
                                // panel's width and height difference; the form keeps its place
                                // and z-order.
                                Module1.SetWindowPos((HWND__ *)formHandle, 0, 0, 0, newSize.Width + (int)width, (int)height, 32 | 2 | 4);    // SWP_FRAMECHANGED | SWP_NOMOVE | SWP_NOZORDER
                                renderOpenGL((int)ThreadOpenGLMessage.resize);
                            }

                            // The frame bitmaps go to the first panel's OpenGL thread, which is
                            // then asked to render them.
                            oglThread.fireRequest(ThreadOpenGLMessage.SEND_VIDEO_BITMAP, param);
                            oglThread.fireRequest(ThreadOpenGLMessage.HIRES_RENDER);
                        }
                        break;
                    default:
                        if (automaticMovementToolStripMenuItem.Checked)
                        {
                            // Speed scales with the grid volume, the speed scaler and the track
                            // bar. With gridVolume 100, speedScaler 1 and track bar 3, it is 100 ×
                            // 0.05 × 1 × 3 = 15. A zero speed skips the move and the render.
                            speed = ((float)this.gridVolume * 0.05f);
                            speed = (float)(this.speedScaler * ((double)this.trackBarMovementSpeed.Value) * speed);
                            if (speed != 0.0)
                            {
                                // In locked-centred or single-panel mode an unattached camera
                                // moves in the XY plane only; an attached camera, or free mode,
                                // uses camera.move.
                                if (lockedCenteredModeToolStripMenuItem.Checked || SM)
                                {
                                    if (!pcvPanel.camera.trjAttached)
                                        camera.moveXY(speed);
                                    else
                                        camera.move(speed, true);
                                }
                                else
                                    camera.move(speed, true);
                                renderPCV(true, true, true, true, true);
                            }
                        }
                        else
                        {
                            // Once automatic movement is off, the timer stops itself and the speed
                            // scaler is reset, so the next start does not carry over the old
                            // speed.
                            timer2.Stop();
                            speedScaler = 0.0f;
                        }
                        break;
                }
            }
        }
        private void selectViewPointToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DualBufferCamera selectedCamera = pcvPanel.camera;
            DualBufferCamera activeCamera;

            // Whether the first panel's camera is attached to a trajectory decides what is
            // written, but the position and rotation always come from the active panel's camera.
            if(selectedCamera.trjAttached == true)
            {
                double attachPolePos = selectedCamera.polePos;
                int poleIndex = selectedCamera.poleIndex;
                int trjIndex = selectedCamera.trjIndex;
                DualBufferCamera cam = pcvPanelActive.camera;
                double[] curPos = cam.camPos;
                double[] curRot = cam.rotMatrix;
                // With a trajectory attached, its index, pole index and pole position are written
                // with the position.
                PointExport.writePosition(settings.textBoxRecordDir.Text, curPos, curRot, trjIndex, poleIndex, attachPolePos);
            }
            else
            {
                activeCamera = pcvPanelActive.camera;
                double[] curPos = activeCamera.camPos;
                double[] curRot = activeCamera.rotMatrix;
                // An unattached position is written with trajectory 0, pole index -1 and pole
                // position 0.0.
                PointExport.writePosition(settings.textBoxRecordDir.Text, curPos, curRot, 0, -1, 0.0);
            }
        }
        unsafe private void InitClassificationMaskDialogs(ClassificationMask256* mask256, ClassificationMask256* snap256, String projectName, String ptcName)
        {
            // initialize classification mask and dialogs per project. Modal dialogs exist for entire lifetime of the app. 
            // even though they show and hide as needed
            classificationMask = new ClassificationMask();
            // The order of creation matters: the groups dialog needs both the mask and the select
            // dialog, and channel selection needs the mask, so each is built before the objects
            // that use it.
            ClassificationSelect csel = new ClassificationSelect();
            classificationSelect = csel;
            classificationWithGroups = new ClassificationWithGroups(classificationMask, csel);
            channelSelection = new ChannelSelection(classificationMask);
            channelSelection.frequency1_Hz = scannerFrequency_Hz;
            // Channel selection switches to GPU mode only when the native side reports GPU memory.
            if (Module1.pcvGetGPUDetectedMemory() > 0)
                channelSelection.setGpuMode();

            classificationMask.Owner =
            classificationSelect.Owner =
            classificationWithGroups.Owner = this;
            
            classificationMask.StartPosition =
            classificationSelect.StartPosition =
            classificationWithGroups.StartPosition = FormStartPosition.CenterParent;
            
            classificationMask.Icon =
            classificationSelect.Icon =
            classificationWithGroups.Icon =
            channelSelection.Icon = Icon.ExtractAssociatedIcon(terraStereoExePath);


            // A name of more than two characters is used as given; anything shorter makes the mask
            // build its .ptc name from the project name.
            if (ptcName.Length > 2)   // 'ptcName' can be dir still or actual file name with both '\' and '.ptc'
                classificationMask.setPtcFile(ptcName);
            else
                classificationMask.setPtcFile(classificationMask.getPtcFileName(projectName));

            channelSelection.setClassificationMask(classificationMask);
            // The handler is added to the mask created on this call, so each call's mask has its
            // own subscription.
            classificationMask.PtcFileAttached += new EventHandler(this.classificationMask_PtcFileAttached);
            // set only old style one per project classification levels
            classificationSelect.setClassificationLevels(classificationMask.getClassificationLevels());
            classificationWithGroups.setClassificationLevels(classificationMask.getClassificationLevels());

            // Runs after the levels are set, so the GUI gets the levels that came from the
            // attached .ptc file.
            setClassificationForGui();

            // only for old format data, all objects share same two masks
            if (mask256 != null)
            {
                // A native mask pointer is given only for old-format data. The groups dialog gets
                // it as both masks, and a non-null snap mask then replaces the second one.
                classificationMask.setMask(mask256);
                classificationWithGroups.setMasks(mask256, mask256);            // per .ptc file, all objects share the same mask
                if (snap256 != null)
                    classificationWithGroups.setMasks(mask256, snap256);        // only old data, all objects share same two masks	
            }

            // Run last, once all the masks are in place.
            classificationWithGroups.validateSnappable();
        }
        private bool ReloadTerraScanProjectStart(UInt32 initialChannel)
        {
            // A reload is a conversion of the current projectFileName with the reload task id and
            // the given starting channel; the result tells whether it started.
            return ConvertTerraScanProjectStart(projectFileName, initialChannel, ActiveProcessingTaskId.LAS_FILES_PROJECT_RELOAD);
        }

        private void ConvertTerraScanProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The two conversion items differ only in the task id passed to
            // ConvertTerraScanProject.
            ConvertTerraScanProject(ActiveProcessingTaskId.CONVERT_TERRA_SCAN_PROJECT);
        }
        private void reconvertProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConvertTerraScanProject(ActiveProcessingTaskId.CONVERT_TERRASCAN_PROJECT_3);
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        private void exitToolStripMenuItem_Click(System.Object sender, EventArgs e)
        {
            this.Close();
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Moving the splitter changes the panel sizes, so the same work as a resize is done.
            panelView_Resize(sender, e);
        }

        /// <summary>
        /// Only pcvPanel (view 0, oglThread) and pcvPanel2 (view 1, oglThread2) are recognised. Any
        /// other panel becomes pcvPanelActive, while the thread, the view id and the isActive flags
        /// keep their earlier values.
        /// </summary>
        unsafe private void setActivePanel(PcvPanel newPanel)
        {
            pcvPanelActive = newPanel;
            if (newPanel == pcvPanel)
            {
                oglThreadActive = oglThread;
                activeViewId = 0;

                pcvPanel2.isActive = false;
                pcvPanel.isActive = true;
            }
            else if(newPanel == pcvPanel2)
            {
                oglThreadActive = oglThread2;
                activeViewId = 1;

                pcvPanel.isActive = false;
                pcvPanel2.isActive = true;
            }
            // set 'camera' to point to active panel
            camera.setActive(activeViewId);
        }
        unsafe private void setSelectedPanel(PcvPanel newPanel)
        {
            // active = selected, used in single panel mode
            setActivePanel(newPanel);
            
            // Selected copies active, so in single-panel mode the two agree until the next
            // setActivePanel call.
            selectedViewId = activeViewId;
            pcvPanelSelected = pcvPanelActive;
            oglThreadSelected = oglThreadActive;
            setTabsForSelectedView();
        }
        unsafe private bool switchActivePanel()
        {
            // With the second panel hidden there is nothing to toggle; false is returned and the
            // active panel stays as it was.
            if (pcvPanel2.Visible)
            {
                if (activeViewId == 0)  // left view active
                {
                    setActivePanel(pcvPanel2);
                }
                else
                {
                    setActivePanel(pcvPanel);
                }
                return true;
            }
            return false;
        }
        unsafe private void updatePanel2()
        {
            // When the first panel is active, the second one is made active just long enough to
            // render it and then the first is restored; otherwise the active panel already is the
            // second one.
            if (pcvPanelActive == pcvPanel)
            {
                setActivePanel(pcvPanel2);
                renderPCV(true, false, true, true, true);
                setActivePanel(pcvPanel);
            }
            else
            {
                renderPCV(true, false, true, true, true);
            }
        }
    }
}
