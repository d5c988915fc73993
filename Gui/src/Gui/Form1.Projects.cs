namespace Gui
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Projects and channels: the engine loads and computes them as tasks, whose progress timer1
    /// follows.
    /// </summary>
    public unsafe partial class Form1
    {
        /// <summary>The scanner frequency that Set Scanner Frequency keeps for the conversions.</summary>
        private double scannerFrequency_Hz;

        /// <summary>Opens a TerraScan project, with the channels that the conversion dialog asks for.</summary>
        private void ConvertTerraScanProject(ActiveProcessingTaskId taskId)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "TerraScan project (*.prj)|*.prj|All files (*.*)|*.*";
                dialog.InitialDirectory = this.settings.defaultTerraScanProjectDir;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                this.convertProject(dialog.FileName, taskId);
            }
        }

        /// <summary>Makes a project of LAS or fast binary files and opens it.</summary>
        private void toolStripMenuItemCreateProjectFromLAS_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "LAS or fast binary (*.las;*.fbi)|*.las;*.fbi|All files (*.*)|*.*";
                dialog.Multiselect = true;
                dialog.InitialDirectory = this.settings.defaultTerraScanProjectDir;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                this.convertProject(Module1.pcvCreateProject(dialog.FileNames), ActiveProcessingTaskId.LAS_FILES_PROJECT_RELOAD);
            }
        }

        /// <summary>
        /// Sets up the project's classification dialogs and, when the conversion dialog says OK,
        /// starts loading it with the first channel that it asks for; else, or when the engine
        /// can't open it, the loaded project's name and dialogs stay.
        /// </summary>
        private void convertProject(string projectFile, ActiveProcessingTaskId taskId)
        {
            this.settings.defaultTerraScanProjectDir = Path.GetDirectoryName(projectFile);
            this.settings.needSave = true;
            ClassificationMask mask = this.classificationMask;
            ClassificationSelect select = this.classificationSelect;
            ClassificationWithGroups groups = this.classificationWithGroups;
            this.InitClassificationMaskDialogs(null, null, projectFile, "");
            // ReloadTerraScanProjectStart loads the project of this name.
            string loaded = this.projectFileName;
            this.projectFileName = projectFile;
            bool started = false;
            if (this.channelSelection.ShowDialog(this) == DialogResult.OK)
            {
                uint initialChannel = (uint)Utility.getBitMaskValueAtK(this.channelSelection.getChannelMask(), 0);
                started = taskId == ActiveProcessingTaskId.LAS_FILES_PROJECT_RELOAD ? this.ReloadTerraScanProjectStart(initialChannel) : this.ConvertTerraScanProjectStart(projectFile, initialChannel, taskId);
            }
            if (!started)
            {
                this.projectFileName = loaded;
                this.classificationMask = mask;
                this.classificationSelect = select;
                this.classificationWithGroups = groups;
                return;
            }
            if (this.channelSelection.textBoxPTC.Text.Length > 2)
            {
                this.classificationMask.setPtcFile(this.channelSelection.textBoxPTC.Text);
                this.classificationSelect.setClassificationLevels(this.classificationMask.getClassificationLevels());
                this.classificationWithGroups.setClassificationLevels(this.classificationMask.getClassificationLevels());
                this.setClassificationForGui();
            }
            if (Directory.Exists(this.channelSelection.textBoxTrajectory.Text))
                this.attachTrajectories(this.channelSelection.textBoxTrajectory.Text);
        }

        /// <summary>Starts loading the project; false, told to the user, when it can't be opened.</summary>
        private bool ConvertTerraScanProjectStart(string projectFileName, uint initialChannel, ActiveProcessingTaskId taskId)
        {
            Module1.pcvSetConversionOptions(this.channelSelection.getCreateShadowProjectOption(), this.channelSelection.shadowBlockSize_MPoints, this.channelSelection.frequency1_Hz);
            if (!Module1.pcvOpenProject(projectFileName, this.channelSelection.getChannelMask(), initialChannel))
            {
                MessageBox.Show("Cannot open the project " + projectFileName + "\nor a point file that it lists.\n", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            this.startTask(taskId);
            return true;
        }

        /// <summary>Shows a channel of the project.</summary>
        private void startSetChannel(int channel, ActiveProcessingTaskId taskId)
        {
            if (Module1.pcvSetChannel(channel))
                this.startTask(taskId);
        }

        /// <summary>Computes a channel over the project, which converts it again, and shows it.</summary>
        private void createChannel(int channel)
        {
            if (Module1.pcvCreateChannel(channel))
                this.startTask(ActiveProcessingTaskId.CONVERT_TERRASCAN_PROJECT_3);
        }

        /// <summary>Shows the progress bar, which a click interrupts, while the task runs.</summary>
        private void startTask(ActiveProcessingTaskId taskId)
        {
            this.activeProcessingTaskId = taskId;
            this.setFileOpsEnable(false);
            this.toolStripProgressBar1.Value = 0;
            this.toolStripProgressLabel.Visible = true;
            this.toolStripProgressBar1.Visible = true;
            this.timer1.Start();
        }

        /// <summary>
        /// Follows the task; when it has ended, a loaded or computed project is fitted into both
        /// views, the Channel tab shows the groups of the channel shown and the views are drawn.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            int progress = Module1.pcvGetProgress();
            if (progress >= 0)
            {
                this.toolStripProgressBar1.Value = Math.Min(progress, this.toolStripProgressBar1.Maximum);
                return;
            }
            this.timer1.Stop();
            this.toolStripProgressLabel.Visible = false;
            this.toolStripProgressBar1.Visible = false;
            this.setFileOpsEnable(true);
            if (this.activeProcessingTaskId != ActiveProcessingTaskId.SET_mailbox_channel && Module1.pcvIsProjectLoaded())
            {
                // Both views are fitted to the loaded project.
                PcvPanel active = this.pcvPanelActive;
                foreach (PcvPanel panel in new[] { this.pcvPanel2, this.pcvPanel })
                {
                    this.setActivePanel(panel);
                    this.timer1_channelCreated();
                }
                this.setActivePanel(active);
            }
            this.activeProcessingTaskId = ActiveProcessingTaskId.none;
            this.setTabsForSelectedView();
            this.updateEnabled = true;
            this.initMultiWindowAndOGL();
        }
    }
}
