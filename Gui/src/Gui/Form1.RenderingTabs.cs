namespace Gui
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// The Display, Channel and User tabs: how the engine renders points, the views' camera and
    /// stereo, the pointer and the modes.
    /// </summary>
    public unsafe partial class Form1
    {
        /// <summary>Whether the stereo that camera off turned off was Auto rather than Static.</summary>
        private bool autoStereoBeforeParallelProjection;
        /// <summary>The elevation that the wheel highlights, in metres.</summary>
        private double highlightElevation;

        /// <summary>Hands a rendering parameter to the engine and renders the selected view.</summary>
        private void setRenderingParameter(string name, double value)
        {
            Module1.pcvSetRenderingParameter(name, value);
            this.renderSelectedView();
        }

        /// <summary>Of a pair of radio buttons only the one checked acts.</summary>
        private void setRenderingParameter(object radioButton, string name, double value)
        {
            if (((RadioButton)radioButton).Checked)
                this.setRenderingParameter(name, value);
        }

        private void radioButtonRenderingFine_CheckedChanged(object sender, EventArgs e)
        {
            this.setRenderingParameter(sender, "renderingQuality", 0);
        }

        private void radioButtonRenderingStandard_CheckedChanged(object sender, EventArgs e)
        {
            this.setRenderingParameter(sender, "renderingQuality", 1);
        }

        private void radioButtonRenderingFast_CheckedChanged(object sender, EventArgs e)
        {
            this.setRenderingParameter(sender, "renderingQuality", 2);
        }

        private void trackBarPointSize_Scroll(object sender, EventArgs e)
        {
            this.setRenderingParameter("pointSize", this.trackBarPointSize.Value);
        }

        private void radioButtonContrastStrong_CheckedChanged(object sender, EventArgs e)
        {
            this.setRenderingParameter(sender, "contrast", 2);
        }

        private void radioButtonContrastMedium_CheckedChanged(object sender, EventArgs e)
        {
            this.setRenderingParameter(sender, "contrast", 1);
        }

        private void radioButtonContrastOff_CheckedChanged(object sender, EventArgs e)
        {
            this.setRenderingParameter(sender, "contrast", 0);
        }

        private void trackBarRenderingContrast_Scroll(object sender, EventArgs e)
        {
            this.setRenderingParameter("contrastDetails", this.trackBarRenderingContrast.Value);
        }

        /// <summary>The class chosen in the classify dialog becomes the one in focus.</summary>
        private void buttonFocusClass_Click(object sender, EventArgs e)
        {
            if (this.classificationSelect == null || this.classificationSelect.ShowDialog(this) != DialogResult.OK || this.classificationSelect.comboBoxClassificationCode.SelectedIndex < 0)
                return;
            this.setRenderingParameter("focusClass", this.classificationMask.getClassificationLevels()[this.classificationSelect.comboBoxClassificationCode.SelectedIndex]);
        }

        private void comboBoxHighlightColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.setRenderingParameter("highlight", this.comboBoxHighlightColor.SelectedIndex);
        }

        private void textBoxStartElevation_TextChanged(object sender, EventArgs e)
        {
            double z;
            if (double.TryParse(this.textBoxStartElevation.Text, out z))
                this.setRenderingParameter("elevationStart", z);
        }

        private void textBoxEndElevation_TextChanged(object sender, EventArgs e)
        {
            double z;
            if (double.TryParse(this.textBoxEndElevation.Text, out z))
                this.setRenderingParameter("elevationEnd", z);
        }

        /// <summary>The elevation sliders write their level into the boxes, which hand it on.</summary>
        private void trackBarStartElevation_Scroll(object sender, EventArgs e)
        {
            this.textBoxStartElevation.Text = this.trackBarStartElevation.Value.ToString();
        }

        private void trackBarElevationEnd_Scroll(object sender, EventArgs e)
        {
            this.textBoxEndElevation.Text = this.trackBarElevationEnd.Value.ToString();
        }

        private void trackBarDensity_Scroll(object sender, EventArgs e)
        {
            this.setRenderingParameter("densityClip", this.trackBarDensity.Value);
        }

        private void trackBarDistance_Scroll(object sender, EventArgs e)
        {
            this.setRenderingParameter("distanceClip", this.trackBarDistance.Value);
        }

        private void trackBarGammaIntensity_Scroll(object sender, EventArgs e)
        {
            this.setRenderingParameter("shadingLevel", this.trackBarGammaIntensity.Value);
        }

        private void trackBarGroundGradientContrast_Scroll(object sender, EventArgs e)
        {
            this.setRenderingParameter("lightAngle", this.trackBarGroundGradientContrast.Value);
        }

        private void trackBarGroundLevel_Scroll(object sender, EventArgs e)
        {
            this.setRenderingParameter("detailLevel", this.trackBarGroundLevel.Value);
        }

        private void trackBarIntensityLowLimit_Scroll(object sender, EventArgs e)
        {
            this.setRenderingParameter("brightness", this.trackBarIntensityLowLimit.Value);
        }

        private void trackBarLimitSurfelSize_Scroll(object sender, EventArgs e)
        {
            this.setRenderingParameter("surfelSizeLimit", this.trackBarLimitSurfelSize.Value);
        }

        private void trackBarRgbIntensityRatio_Scroll(object sender, EventArgs e)
        {
            this.setRenderingParameter("rgbIntensityRatio", this.trackBarRgbIntensityRatio.Value);
        }

        private void trackBarSaturation_Scroll(object sender, EventArgs e)
        {
            this.setRenderingParameter("saturation", this.trackBarSaturation.Value);
        }

        private void trackBarTransparency_Scroll(object sender, EventArgs e)
        {
            this.setRenderingParameter("transparency", this.trackBarTransparency.Value);
        }

        private void trackBarQuality_Scroll(object sender, EventArgs e)
        {
            this.settings.quality = this.trackBarQuality.Value;
            this.settings.save();
            this.setRenderingParameter("quality", this.trackBarQuality.Value);
        }

        private void treeOnlyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.treeOnlyToolStripMenuItem.Checked = !this.treeOnlyToolStripMenuItem.Checked;
            this.setRenderingParameter("treeOnly", this.treeOnlyToolStripMenuItem.Checked ? 1 : 0);
        }

        /// <summary>The reverse side of surfaces as their front, or dimmed.</summary>
        private void normalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.normalToolStripMenuItem.Checked = true;
            this.dimmedToolStripMenuItem.Checked = false;
            this.setRenderingParameter("reverseSideDimmed", 0);
        }

        private void dimmedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.normalToolStripMenuItem.Checked = false;
            this.dimmedToolStripMenuItem.Checked = true;
            this.setRenderingParameter("reverseSideDimmed", 1);
        }

        /// <summary>
        /// Camera on shows the selected view in perspective, with the stereo that it had; off in
        /// parallel, without stereo.
        /// </summary>
        private void radioButtonCameraOn_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButtonCameraOn.Checked)
                return;
            this.pcvPanelSelected.rp.view->parallel = 0;
            (this.autoStereoBeforeParallelProjection ? this.radioButtonStereoAuto : this.radioButtonStereoStatic).Checked = this.stereoModeBeforeParallelProjection;
            this.applyStereo();
        }

        private void radioButtonCameraOff_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButtonCameraOff.Checked)
                return;
            this.stereoModeBeforeParallelProjection = !this.radioButtonStereoOff.Checked;
            this.autoStereoBeforeParallelProjection = this.radioButtonStereoAuto.Checked;
            this.pcvPanelSelected.rp.view->parallel = 1;
            this.radioButtonStereoOff.Checked = true;
            this.applyStereo();
        }

        /// <summary>The scale slider is the selected view's zoom in thousandths.</summary>
        private void trackBarZoom_Scroll(object sender, EventArgs e)
        {
            this.pcvPanelSelected.rp.view->zoom = Math.Max(this.trackBarZoom.Value, 1) / 1000.0;
            this.renderSelectedView();
        }

        private void setZoom(double zoom)
        {
            this.trackBarZoom.Value = (int)(zoom * 1000);
            this.trackBarZoom_Scroll(this, EventArgs.Empty);
        }

        private void button05X_Click(object sender, EventArgs e)
        {
            this.setZoom(0.5);
        }

        private void button1X_Click(object sender, EventArgs e)
        {
            this.setZoom(1);
        }

        private void button2X_Click(object sender, EventArgs e)
        {
            this.setZoom(2);
        }

        private void radioButtonStereoAuto_CheckedChanged(object sender, EventArgs e)
        {
            this.applyStereo();
        }

        private void radioButtonStereoOff_CheckedChanged(object sender, EventArgs e)
        {
            this.applyStereo();
        }

        private void radioButtonStereoStatic_CheckedChanged(object sender, EventArgs e)
        {
            this.applyStereo();
        }

        /// <summary>The focus slider moves the image pair apart, by its tenth in pixels.</summary>
        private void trackBarStereoDistance_Scroll(object sender, EventArgs e)
        {
            this.applyStereo();
        }

        /// <summary>The screen plane slider is the static stereo's distance in decimetres.</summary>
        private void trackBarZeroDistance_Scroll(object sender, EventArgs e)
        {
            this.applyStereo();
        }

        /// <summary>The near clip slider is the views' near plane in centimetres.</summary>
        private void trackBarNearClip_Scroll(object sender, EventArgs e)
        {
            this.settings.nearClip = this.trackBarNearClip.Value;
            this.settings.save();
            this.pcvPanel.nearClip = this.pcvPanel2.nearClip = this.trackBarNearClip.Value / 100.0;
            this.applyStereo();
        }

        /// <summary>
        /// Gives both views the stereo of the Stereo group: none when off; else the eyes stand as
        /// far apart as the pupils, scaled from the monitor's distance to the distance that is seen
        /// on the screen plane, the cursor's when Auto; and the image pair as far apart as the
        /// focus slider says.
        /// </summary>
        private void applyStereo()
        {
            bool stereo = !this.radioButtonStereoOff.Checked;
            double distance = this.radioButtonStereoAuto.Checked ? this.cursorDepth : Math.Max(this.trackBarZeroDistance.Value, 1) / 10.0;
            foreach (PcvPanel panel in new[] { this.pcvPanel, this.pcvPanel2 })
            {
                panel.setStereo(stereo);
                panel.zeroParallaxDistance = distance;
                panel.eyeSeparation = this.settings.pupillaryDistance_mm / 1000.0 * distance / Math.Max(this.settings.screenDistance_cm / 100.0, 0.01);
                panel.updateStereoImagePairDepth(stereo ? this.trackBarStereoDistance.Value / 10.0 : 0);
            }
            this.renderSelectedView();
        }

        /// <summary>In this mode the wheel raises and lowers the highlighted elevation.</summary>
        private void elevationHighlightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.wheelOperationMode = 3;
            this.zoomToolStripMenuItem.Checked = false;
            this.elevationHighlightToolStripMenuItem.Checked = true;
        }

        /// <summary>
        /// Puts the chosen pointer into both views, each its own, with the occlusion and lines
        /// modes of their combos. Group Select and Point Select, chosen, digitize nothing: each
        /// views in its own sub mode.
        /// </summary>
        private void comboBoxCursor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender == this.comboBoxCursor && this.comboBoxCursor.SelectedIndex >= 3)
            {
                this.activeOperationMode = ActiveOperationMode.viewOnly;
                this.subOperationMode = this.comboBoxCursor.SelectedIndex == 3 ? SubOperationMode.normal : SubOperationMode.SELECT_POINT;
            }
            ThreadOpenGLParams[] p = new ThreadOpenGLParams[2];
            for (int v = 0; v < 2; v++)
            {
                StereoCursor cursor = new StereoCursor[] { new StereoCursor(), new CursorPlane(), new Cursor2xPlane(), new CursorGroupSelect(), new CursorPointSelect() }[Math.Max(this.comboBoxCursor.SelectedIndex, 0)];
                p[v] = new ThreadOpenGLParams { newCursor = cursor, shapeMode = Math.Max(this.comboBoxShapes.SelectedIndex, 0), lineMode = Math.Max(this.comboBoxLines.SelectedIndex, 0) };
            }
            ThreadOpenGL.fireRequests(ThreadOpenGLMessage.updateCursor, p[0], p[1]);
            this.renderSelectedView();
        }
    }
}
