/*
 * Loads a mission and its image list into the engine, then mirrors the active mission camera in
 * the Cameras tab. setActiveCamGUI turns the camera's nine adjustments into slider notches (value
 * divided by the step from the range combos) and its five lens coefficients into text boxes;
 * adjustCamera and buttonApplyLens_Click write them back. The slider list, the lens box list and
 * the camera's adjustment and lens arrays share one index order, so they must stay aligned. Most
 * changes end with renderPCV(true) so the active view renders again, while image display options
 * go through setRenderingParameter.
 */
namespace Gui
{
    using System;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// The Cameras, Images and Visibility tabs: the mission's cameras, their adjustments and
    /// lens, and how the images show.
    /// </summary>
    public unsafe partial class Form1
    {
        /// <summary>The nine adjustment sliders: attitude, principal point, lever arm.</summary>
        private TrackBar[] adjustmentSliders()
        {
            // The order is fixed: 0 to 2 attitude, 3 to 5 principal point, 6 to 8 lever arm;
            // adjustmentStep, centerSliders and cam.adjustment all use these indices.
            return new[] { this.trackBarHeading, this.trackBarRoll, this.trackBarPitch, this.trackBarDx, this.trackBarDy, this.trackBarDz, this.trackBarLeverX, this.trackBarLeverY, this.trackBarLeverZ };
        }

        /// <summary>The step of one notch of adjustment slider i, as its range combo says.</summary>
        private double adjustmentStep(int i)
        {
            // For example, i = 4 (trackBarDy) falls in 3 to 5 and takes the principal point range;
            // i = 7 takes the lever arm range.
            return i < 3 ? this.getAdjustmentRange() : i < 6 ? this.getAdjustmentRangePP() : this.getAdjustmentRangeLA();
        }

        /// <summary>
        /// The five lens boxes in the order of cam.lens: R0, A3, A5, P1, P2; lensBoxLeave,
        /// trackBarFx_Scroll and buttonApplyLens_Click index them alike.
        /// </summary>
        private TextBox[] lensBoxes()
        {
            return new[] { this.textBoxR0, this.textBoxA3, this.textBoxA5, this.textBoxP1, this.textBoxP2 };
        }

        private void attachTerraPhotoMissionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog mission = new OpenFileDialog { Filter = "TerraPhoto mission (*.mis)|*.mis|All files (*.*)|*.*" })
            using (OpenFileDialog imageList = new OpenFileDialog { Filter = "Image list (*.iml)|*.iml|All files (*.*)|*.*" })
            {
                // Because of the short-circuit, the image list dialog opens only after a mission
                // is chosen, and cancelling either dialog changes nothing.
                if (mission.ShowDialog(this) == DialogResult.OK && imageList.ShowDialog(this) == DialogResult.OK)
                    this.attachMission(mission.FileName, imageList.FileName);
            }
        }

        /// <summary>
        /// Hands the mission and its image list to the engine; its cameras become those of the
        /// Cameras tab, the first one active.
        /// </summary>
        private void attachMission(string mission, string imageList)
        {
            // On failure the GUI and the stored file names are left as they were.
            if (!Module1.pcvAttachMission(mission, imageList))
            {
                MessageBox.Show("Cannot open the mission " + mission + "\nor its image list " + imageList + "\n", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Images show only while the No Texture menu item is unchecked.
            Module1.pcvEnableImageList(!this.noTextureToolStripMenuItem.Checked);
            this.missionFilename = mission;
            this.imagelistFilename = imageList;
            CheckBox[] enables = this.getCameraEnableCheckBoxes();
            // A camera slot that pcvGetCamera returns null for gets a disabled, unchecked box;
            // each camera that exists starts enabled and checked.
            for (int i = 0; i < enables.Length; i++)
            {
                enables[i].Enabled = Module1.pcvGetCamera(i) != null;
                enables[i].Checked = enables[i].Enabled;
            }
            this.imageSelectionModeToolStripMenuItem.Enabled = true;
            this.assignImageToSelectionToolStripMenuItem.Enabled = true;
            // Unchecking first makes the next assignment a real change, so WinForms raises
            // CheckedChanged even if camera 0 was already selected.
            this.radioButtonCam0.Checked = false;
            this.radioButtonCam0.Checked = true;
            this.renderPCV(true);
        }

        /// <summary>Shows the camera's adjustments on the sliders and its lens in the boxes.</summary>
        private void setActiveCamGUI(int cameraId)
        {
            Module1.MissionCamera cam = Module1.pcvGetCamera(cameraId);
            if (cam == null)
                return;
            TrackBar[] sliders = this.adjustmentSliders();
            for (int i = 0; i < sliders.Length; i++)
                this.clampRange(sliders[i], (int)Math.Round(cam.adjustment[i] / this.adjustmentStep(i)));
            TextBox[] boxes = this.lensBoxes();
            for (int i = 0; i < boxes.Length; i++)
                boxes[i].Text = cam.lens[i].ToString("R", CultureInfo.InvariantCulture);
            // 500 is the neutral position: trackBarFx_Scroll multiplies by value / 500, which is 1
            // there.
            this.trackBarF1.Value = this.trackBarF2.Value = this.trackBarF3.Value = this.trackBarF4.Value = this.trackBarF5.Value = 500;
        }

        /// <summary>The sliders, notches times their steps, become the camera's adjustments.</summary>
        private void adjustCamera(int cameraId)
        {
            Module1.MissionCamera cam = Module1.pcvGetCamera(cameraId);
            if (cam == null)
                return;
            TrackBar[] sliders = this.adjustmentSliders();
            for (int i = 0; i < sliders.Length; i++)
                cam.adjustment[i] = sliders[i].Value * this.adjustmentStep(i);
            // Only the lever arm values are echoed to labels, with four decimals.
            this.labelLeverX.Text = cam.adjustment[6].ToString("F4");
            this.labelLeverY.Text = cam.adjustment[7].ToString("F4");
            this.labelLeverZ.Text = cam.adjustment[8].ToString("F4");
            this.renderPCV(true);
        }

        /// <summary>Sets sliders first to first + count - 1 back to none and adjusts.</summary>
        private void centerSliders(int first, int count)
        {
            TrackBar[] sliders = this.adjustmentSliders();
            // first + count must not exceed nine, the slider count.
            for (int i = first; i < first + count; i++)
                sliders[i].Value = 0;
            // adjustCamera rewrites all nine adjustments from the sliders, not only the ones just
            // zeroed.
            this.adjustCamera(this.getActiveCamId());
        }

        private void buttonCenterHeading_Click(object sender, EventArgs e)
        {
            this.centerSliders(0, 1);
        }

        private void buttonCenterRoll_Click(object sender, EventArgs e)
        {
            this.centerSliders(1, 1);
        }

        private void buttonCenterPitch_Click(object sender, EventArgs e)
        {
            this.centerSliders(2, 1);
        }

        private void buttonCenterPX_Click(object sender, EventArgs e)
        {
            this.centerSliders(3, 1);
        }

        private void buttonCenterPY_Click(object sender, EventArgs e)
        {
            this.centerSliders(4, 1);
        }

        private void buttonCenterPZ_Click(object sender, EventArgs e)
        {
            this.centerSliders(5, 1);
        }

        /// <summary>
        /// The group resets zero three sliders at once: attitude 0 to 2, principal point 3 to 5,
        /// lever arm 6 to 8.
        /// </summary>
        private void buttonResetAdjustment_Click(object sender, EventArgs e)
        {
            this.centerSliders(0, 3);
        }

        private void buttonResetAdjustmentPP_Click(object sender, EventArgs e)
        {
            this.centerSliders(3, 3);
        }

        private void buttonResetAdjustmentsLever_Click(object sender, EventArgs e)
        {
            this.centerSliders(6, 3);
        }

        /// <summary>The attitude adjustments become the camera's correction.</summary>
        private void buttonApplyAttitudeCorr_Click(object sender, EventArgs e)
        {
            // The engine folds adjustments 0 to 2 into the camera; the sliders are then reread
            // from the camera rather than assumed to be zero.
            Module1.pcvApplyAdjustment(this.getActiveCamId(), 0, 3);
            this.setActiveCamGUI(this.getActiveCamId());
        }

        private void buttonApplyPrincipalPointCorrection_Click(object sender, EventArgs e)
        {
            // The same for adjustments 3 to 5, the principal point.
            Module1.pcvApplyAdjustment(this.getActiveCamId(), 3, 3);
            this.setActiveCamGUI(this.getActiveCamId());
        }

        private void clearActiveCameraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rereading the GUI shows whatever the cleared camera holds, and the view renders
            // again.
            Module1.pcvClearCamera(this.getActiveCamId());
            this.setActiveCamGUI(this.getActiveCamId());
            this.renderPCV(true);
        }

        /// <summary>
        /// The lens sliders scale the camera's coefficients, by up to their own value either way
        /// (500 leaves them), into the boxes.
        /// </summary>
        private void trackBarFx_Scroll(object sender, EventArgs e)
        {
            // Scaling always starts from cam.lens rather than the box text, so repeated scrolls do
            // not compound; for example, a value of 750 shows 1.5 times the coefficient.
            Module1.MissionCamera cam = Module1.pcvGetCamera(this.getActiveCamId());
            if (cam == null)
                return;
            TrackBar[] sliders = { this.trackBarF1, this.trackBarF2, this.trackBarF3, this.trackBarF4, this.trackBarF5 };
            TextBox[] boxes = this.lensBoxes();
            for (int i = 0; i < boxes.Length; i++)
                boxes[i].Text = (cam.lens[i] * sliders[i].Value / 500).ToString("R", CultureInfo.InvariantCulture);
        }

        /// <summary>A lens box keeps a number; other text goes back to the camera's value.</summary>
        private void lensBoxLeave(int i)
        {
            double value;
            Module1.MissionCamera cam = Module1.pcvGetCamera(this.getActiveCamId());
            // Text is restored only when it fails to parse and a camera exists; a valid number
            // stays even if it differs from the camera.
            if (!double.TryParse(this.lensBoxes()[i].Text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) && cam != null)
                this.lensBoxes()[i].Text = cam.lens[i].ToString("R", CultureInfo.InvariantCulture);
        }

        private void textBoxR0_Leave(object sender, EventArgs e)
        {
            this.lensBoxLeave(0);
        }

        private void textBoxA3_Leave(object sender, EventArgs e)
        {
            this.lensBoxLeave(1);
        }

        private void textBoxA5_Leave(object sender, EventArgs e)
        {
            this.lensBoxLeave(2);
        }

        private void textBoxP1_Leave(object sender, EventArgs e)
        {
            this.lensBoxLeave(3);
        }

        private void textBoxP2_Leave(object sender, EventArgs e)
        {
            this.lensBoxLeave(4);
        }

        /// <summary>The boxes' coefficients become the camera's lens.</summary>
        private void buttonApplyLens_Click(object sender, EventArgs e)
        {
            Module1.MissionCamera cam = Module1.pcvGetCamera(this.getActiveCamId());
            if (cam == null)
                return;
            TextBox[] boxes = this.lensBoxes();
            for (int i = 0; i < boxes.Length; i++)
            {
                // Restoring unparsable text first means Parse below reads either a number the user
                // typed or the camera's own value.
                this.lensBoxLeave(i);
                cam.lens[i] = double.Parse(boxes[i].Text, CultureInfo.InvariantCulture);
            }
            // Rereading shows the lens as the camera now stores it and puts the F sliders back at
            // 500.
            this.setActiveCamGUI(this.getActiveCamId());
            this.renderPCV(true);
        }

        private void checkBoxBorders_CheckedChanged(object sender, EventArgs e)
        {
            // 0 turns the borders off; the slider's value is sent only while the box is checked.
            this.setRenderingParameter("imageBorders", this.checkBoxBorders.Checked ? this.trackBarBorders.Value : 0);
        }

        private void trackBarBorders_Scroll(object sender, EventArgs e)
        {
            // The slider reuses the checkbox handler, so moving it while unchecked still sends 0.
            this.checkBoxBorders_CheckedChanged(sender, e);
        }

        private void trackBarRMix_Scroll(object sender, EventArgs e)
        {
            this.setRenderingParameter("imageMix", this.trackBarRMix.Value);
        }

        /// <summary>The cutoff in mm goes to the engine; other text goes back to the last number.</summary>
        private void textBoxRasterPixSize_mm_Leave(object sender, EventArgs e)
        {
            double mm;
            // Parsed with the current culture. On bad text the box shows the last value sent to
            // the engine, or 100 if none was ever sent.
            if (double.TryParse(this.textBoxRasterPixSize_mm.Text, out mm))
                this.setRenderingParameter("imageCutoff_mm", mm);
            else
                this.textBoxRasterPixSize_mm.Text = Module1.renderingParameters.ContainsKey("imageCutoff_mm") ? Module1.renderingParameters["imageCutoff_mm"].ToString() : "100";
        }

        private void imageSelectionModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // While checked, the mouse wheel rolls rollingImageIndex through the images instead of
            // moving the camera.
            this.imageSelectionModeToolStripMenuItem.Checked = !this.imageSelectionModeToolStripMenuItem.Checked;
            this.setRenderingParameter("imageSelection", this.imageSelectionModeToolStripMenuItem.Checked ? 1 : 0);
        }

        /// <summary>The image shown goes to the selected points, until committed.</summary>
        private void assignImageToSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // rollingImageIndex is the image the wheel last rolled to, which the wheel handler
            // keeps between 0 and the image count minus one.
            Module1.pcvAssignImage(this.rollingImageIndex);
            this.renderPCV(true);
        }
    }
}
