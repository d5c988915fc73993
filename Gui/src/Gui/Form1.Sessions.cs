/*
 * Reads and writes session files and attaches trajectories that the view cameras can ride on. The
 * menu handlers only ask for a path and pass it to saveSession, loadSession or attachTrajectories.
 * A session is plain text of "name=value" lines. Each camera is written as 3 position numbers
 * followed by 9 rotation numbers, and loadSession reads them back the same way. trajectoryFolder
 * is the state shared between attaching and saving. Attaching picks a camera's trjIndex and
 * poleIndex, and attachToPole then places the camera there; reattach and restore reuse those
 * indices.
 */
namespace Gui
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Sessions, point-class files, trajectories, camera positions and automatic movement.
    /// </summary>
    public unsafe partial class Form1
    {
        /// <summary>
        /// Set only by attachTrajectories and written out as the "trajectories" line, so a loaded
        /// session reattaches the same folder.
        /// </summary>
        private string trajectoryFolder;

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Session (*.ses)|*.ses|All files (*.*)|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    this.saveSession(dialog.FileName);
            }
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Session (*.ses)|*.ses|All files (*.*)|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    this.loadSession(dialog.FileName);
            }
        }

        /// <summary>
        /// A session is a line "name=value" for the project and its channel, the class file, the
        /// trajectory folder, the mission and image list, and each view's camera position and
        /// rotation. Load Previous and Save take it up again.
        /// </summary>
        private void saveSession(string sessionFile)
        {
            // The "R" format with the invariant culture writes each double so that loadSession's
            // invariant double.Parse reads back the same value, whatever decimal separator the
            // user's culture has.
            CultureInfo c = CultureInfo.InvariantCulture;
            // A camera line is space-separated: camPos (3 values), then rotMatrix (9 values). A
            // missing class file or an unset folder leaves an empty value after "=".
            File.WriteAllLines(sessionFile, new[] {
                "project=" + this.projectFileName,
                "channel=" + Module1.pcvGetChannel(),
                "ptc=" + (this.classificationMask != null ? this.classificationMask.ptcFile : null),
                "trajectories=" + this.trajectoryFolder,
                "mission=" + this.missionFilename,
                "imagelist=" + this.imagelistFilename,
                "camera1=" + string.Join(" ", Array.ConvertAll(this.pcvPanel.camera.camPos, v => v.ToString("R", c))) + " " + string.Join(" ", Array.ConvertAll(this.pcvPanel.camera.rotMatrix, v => v.ToString("R", c))),
                "camera2=" + string.Join(" ", Array.ConvertAll(this.pcvPanel2.camera.camPos, v => v.ToString("R", c))) + " " + string.Join(" ", Array.ConvertAll(this.pcvPanel2.camera.rotMatrix, v => v.ToString("R", c))) });
            this.validSession = true;
            this.settings.defaultSessionFile = sessionFile;
            this.settings.save();
        }

        /// <summary>
        /// Puts the cameras back, then loads the project without fitting the view, and attaches
        /// the mission, the class file and the trajectories of the session.
        /// </summary>
        private void loadSession(string sessionFile)
        {
            if (!File.Exists(sessionFile))
            {
                MessageBox.Show("Cannot open the session " + sessionFile + "\n", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Dictionary<string, string> session = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(sessionFile))
            {
                // Splits at the first '=', so a value may itself contain '='. A line without '=',
                // or one starting with it, is skipped, and a repeated name keeps its last value.
                int split = line.IndexOf('=');
                if (split > 0)
                    session[line.Substring(0, split)] = line.Substring(split + 1);
            }
            PcvPanel[] panels = { this.pcvPanel, this.pcvPanel2 };
            // A missing camera line leaves that view's camera as it was. A line with fewer than 12
            // numbers makes Array.Copy throw, and a non-numeric token makes double.Parse throw.
            for (int v = 0; v < 2; v++)
            {
                string camera;
                if (session.TryGetValue("camera" + (v + 1), out camera))
                {
                    // For example, "1 2 3 1 0 0 0 1 0 0 0 1" gives position (1, 2, 3) and the
                    // identity rotation, the top-down view that attachToPole also uses.
                    double[] values = Array.ConvertAll(camera.Split(' '), t => double.Parse(t, CultureInfo.InvariantCulture));
                    Array.Copy(values, panels[v].camera.camPos, 3);
                    Array.Copy(values, 3, panels[v].camera.rotMatrix, 0, 9);
                }
            }
            // The mission is attached only when it has a path; a session without an imagelist line
            // passes an empty string.
            if (session.ContainsKey("mission") && session["mission"].Length > 0)
                this.attachMission(session["mission"], session.ContainsKey("imagelist") ? session["imagelist"] : "");
            // The folder is reattached only if it still exists on disk; an empty value fails
            // Directory.Exists and is skipped.
            if (session.ContainsKey("trajectories") && Directory.Exists(session["trajectories"]))
                this.attachTrajectories(session["trajectories"]);
            if (session.ContainsKey("project") && session["project"].Length > 0)
            {
                this.projectFileName = session["project"];
                this.InitClassificationMaskDialogs(null, null, this.projectFileName, session.ContainsKey("ptc") ? session["ptc"] : "");
                // A session with a project must also have a numeric channel, or the indexer or
                // uint.Parse throws; saveSession always writes both lines.
                this.ConvertTerraScanProjectStart(this.projectFileName, uint.Parse(session["channel"]), ActiveProcessingTaskId.CONVERT_PROJECT_NO_IMAGES);
            }
            this.validSession = true;
            this.settings.defaultSessionFile = sessionFile;
            this.settings.save();
            this.renderAllViews();
        }

        /// <summary>A class file's classes become the classification dialogs' list.</summary>
        private void attachPTCfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Point classes (*.ptc)|*.ptc|All files (*.*)|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    this.InitClassificationMaskDialogs(null, null, this.projectFileName ?? "", dialog.FileName);
            }
        }

        private void attachTrajectoryFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    this.attachTrajectories(dialog.SelectedPath);
            }
        }

        /// <summary>
        /// The trajectories of a folder go to the engine, to the cameras, which may attach to
        /// them, and, as chains, to the views' first layer.
        /// </summary>
        private void attachTrajectories(string folder)
        {
            this.trajectoryFolder = folder;
            // trjDraw is sized to the engine's trajectory count and holds one AfterDraw per
            // trajectory, whose digitized points are that trajectory's pole coordinates.
            this.numTrj = Module1.pcvAttachTrajectories(folder);
            this.trjDraw = new AfterDraw[this.numTrj];
            for (int t = 0; t < this.numTrj; t++)
            {
                TrjPosition[] positions = Module1.pcvGetTrajectory(t);
                this.trjDraw[t] = new AfterDraw { color = 0xFFFFFF00, featureCode = "Trajectory" };
                this.trjDraw[t].digiPoints = Array.ConvertAll(positions, p => new Point3Dm { x = p.x, y = p.y, z = p.z });
            }
            // Both cameras get the count, so either view can attach to a trajectory.
            this.pcvPanel.camera.trjCnt = this.pcvPanel2.camera.trjCnt = this.numTrj;
            this.detachToolStripMenuItem.Enabled = this.numTrj > 0;
            // Layer 0 belongs to the trajectories. The shape handlers start their loops at layer
            // 1, so clearing and exporting shapes leave the trajectories alone.
            this.refDraw[0] = this.trjDraw;
            ThreadOpenGLParams p0 = new ThreadOpenGLParams { extraDraw = this.trjDraw, showFill = false, layerId = 0 };
            ThreadOpenGL.fireRequests(ThreadOpenGLMessage.ADD_POINTS, p0);
            ThreadOpenGL.fireRequests(ThreadOpenGLMessage.ADD_POLYGONS, p0);
            this.renderAllViews();
        }

        /// <summary>The active view's camera attaches to the trajectory pole nearest to it.</summary>
        private void attachToTrajectoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DualBufferCamera cam = this.pcvPanelActive.camera;
            // Picks the pole with the least squared horizontal distance and ignores z; there is no
            // square root because only the order matters. With the camera at (0, 0) and poles at
            // (3, 4) and (1, 1), d is 25 and 2, so the second pole wins. With no poles at all,
            // best stays at MaxValue and the camera is not moved.
            double best = double.MaxValue;
            for (int t = 0; t < this.numTrj; t++)
            {
                TrjPosition[] positions = Module1.pcvGetTrajectory(t);
                for (int i = 0; i < positions.Length; i++)
                {
                    double d = (positions[i].x - cam.camPos[0]) * (positions[i].x - cam.camPos[0]) + (positions[i].y - cam.camPos[1]) * (positions[i].y - cam.camPos[1]);
                    if (d < best)
                    {
                        best = d;
                        cam.trjIndex = t;
                        cam.poleIndex = i;
                    }
                }
            }
            if (best < double.MaxValue)
                this.attachToPole(cam);
        }

        /// <summary>The camera attaches again where it was attached last.</summary>
        private void reattachToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DualBufferCamera cam = this.pcvPanelActive.camera;
            TrjPosition[] positions = Module1.pcvGetTrajectory(cam.trjIndex);
            // The stored indices come from the last attach or restore. The camera is placed only
            // while that pole still lies inside the trajectory.
            if (positions != null && cam.poleIndex >= 0 && cam.poleIndex < positions.Length)
                this.attachToPole(cam);
        }

        /// <summary>
        /// Puts the camera at its pole, looking straight down, or level along the trajectory's
        /// heading there.
        /// </summary>
        private void attachToPole(DualBufferCamera cam)
        {
            TrjPosition[] positions = Module1.pcvGetTrajectory(cam.trjIndex);
            TrjPosition pole = positions[cam.poleIndex];
            cam.setPolePos(positions, pole.pos);
            double h = pole.Heading * Math.PI / 180;
            // The level rotation has (cos h, -sin h, 0) as its first row, up (0, 0, 1) as its
            // second, and (-sin h, -cos h, 0) as its third. The view looks along the negated third
            // row, so heading 0 looks along +y and heading 90 looks along +x.
            double[] rotation = this.useTopDownViewOnAttachToolStripMenuItem.Checked ? new double[] { 1, 0, 0, 0, 1, 0, 0, 0, 1 } : new[] { Math.Cos(h), -Math.Sin(h), 0, 0, 0, 1, -Math.Sin(h), -Math.Cos(h), 0 };
            Array.Copy(rotation, cam.rotMatrix, 9);
            cam.trjAttached = true;
            this.renderPCV(true);
        }

        /// <summary>
        /// Keeps the active camera's place as a point of the visualization trajectory, which flies
        /// through the places kept so far.
        /// </summary>
        private void createVisualizationTrajectoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new DualBufferCamera built from the active camera is kept. Nothing reaches the
            // engine until there are at least two kept places.
            this.customTrajectory.Add(new DualBufferCamera(this.pcvPanelActive.camera));
            if (this.customTrajectory.Count < 2)
                return;
            // Heading is recovered as the inverse of attachToPole's rotation. For a level view it
            // is atan2(-r6, -r7): heading 90 gives r6 = -1 and r7 = 0, so atan2(1, 0) = 90
            // degrees. When the view looks straight down, r6 and r7 are near zero, so the second
            // row is used instead; the identity gives atan2(0, 1) = 0.
            TrjPosition[] positions = this.customTrajectory.ConvertAll(c => new TrjPosition { x = c.camPos[0], y = c.camPos[1], z = c.camPos[2], Heading = (c.rotMatrix[6] * c.rotMatrix[6] + c.rotMatrix[7] * c.rotMatrix[7] < 1e-12 ? Math.Atan2(c.rotMatrix[3], c.rotMatrix[4]) : Math.Atan2(-c.rotMatrix[6], -c.rotMatrix[7])) * 180 / Math.PI }).ToArray();
            // The engine returns the new trajectory count, and both cameras take it.
            this.numTrj = Module1.pcvSetVisualizationTrajectory(positions);
            this.pcvPanel.camera.trjCnt = this.pcvPanel2.camera.trjCnt = this.numTrj;
            this.detachToolStripMenuItem.Enabled = true;
        }

        /// <summary>Starts or stops timer2's movement along the view or the trajectory.</summary>
        private void automaticMovementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.automaticMovementToolStripMenuItem.Checked = !this.automaticMovementToolStripMenuItem.Checked;
            if (this.automaticMovementToolStripMenuItem.Checked)
            {
                // Each start resets the speed scale to 1 and restarts the stopwatch that timer2's
                // movement reads.
                this.speedScaler = 1;
                this.autoMoveAfterDataPoint.Restart();
                this.timer2.Start();
            }
        }

        /// <summary>The active camera goes back to the position saved in the record folder.</summary>
        private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DualBufferCamera cam = this.pcvPanelActive.camera;
            int trjIndex, poleIndex;
            double polePos;
            // readPosition fills camPos and rotMatrix in place. When it returns false, the view is
            // not re-rendered.
            if (!PointExport.readPosition(this.settings.textBoxRecordDir.Text, cam.camPos, cam.rotMatrix, out trjIndex, out poleIndex, out polePos))
                return;
            TrjPosition[] positions = Module1.pcvGetTrajectory(trjIndex);
            // A negative pole index, or a trajectory the engine does not return, leaves the camera
            // detached at the position that was read.
            cam.trjAttached = poleIndex >= 0 && positions != null;
            if (cam.trjAttached)
            {
                cam.trjIndex = trjIndex;
                cam.setPolePos(positions, polePos);
            }
            this.renderPCV(true);
        }
    }
}
