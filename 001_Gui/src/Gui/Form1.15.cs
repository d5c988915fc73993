namespace Gui
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Shapes: digitizing and measuring, offset elements, clearing, export and import, cross
    /// sections and clipping.
    /// </summary>
    public unsafe partial class Form1
    {
        /// <summary>Adds a point to the shape being digitized and shows its measure.</summary>
        private void addPoint(double[] xyz)
        {
            this.startShapeModify();
            Point3Dm[] points = afterDraw.digiPoints;
            Array.Resize(ref points, points.Length + 1);
            points[points.Length - 1] = new Point3Dm { x = xyz[0], y = xyz[1], z = xyz[2], color = afterDraw.color };
            afterDraw.digiPoints = points;
            this.endShapeModify();
            this.showMeasurement();
            this.renderAllViews();
        }

        /// <summary>The shape's measure, as its type measures, in the status bar.</summary>
        private void showMeasurement()
        {
            LabelPoint label;
            double value = Tesselator.measure(afterDraw, &label);
            this.pointCoordinatesLabel.Text = afterDraw.digiPoints.Length > 1 ? Tesselator.measurementText(afterDraw, value) : "";
        }

        private void activeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.startShapeModify();
            undoAfterDraw = new AfterDraw(afterDraw);
            afterDraw.digiPoints = new Point3Dm[0];
            this.endShapeModify();
            this.showMeasurement();
            this.renderAllViews();
        }

        /// <summary>Clears the active shape and the shapes of every layer after the trajectories'.</summary>
        private void allToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int layer = 1; layer < this.refDraw.Length; layer++)
            {
                this.refDraw[layer] = new AfterDraw[0];
                ThreadOpenGLParams p = new ThreadOpenGLParams { extraDraw = this.refDraw[layer], showFill = true, layerId = layer };
                ThreadOpenGL.fireRequests(ThreadOpenGLMessage.ADD_POINTS, p);
                ThreadOpenGL.fireRequests(ThreadOpenGLMessage.ADD_POLYGONS, p);
            }
            this.activeToolStripMenuItem_Click(sender, e);
        }

        private string askForShapeFile(FileDialog dialog)
        {
            dialog.Filter = "Shapes (*.shp.txt)|*.shp.txt|All files (*.*)|*.*";
            dialog.InitialDirectory = this.settings.defaultShapeFileDir;
            if (dialog.ShowDialog(this) != DialogResult.OK)
                return null;
            this.settings.defaultShapeFileDir = Path.GetDirectoryName(dialog.FileName);
            this.settings.needSave = true;
            return dialog.FileName;
        }

        private void saveRecordedPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                string file = this.askForShapeFile(dialog);
                if (file != null)
                    PointExport.writeShapes(file, new[] { afterDraw });
            }
        }

        /// <summary>The shapes of every layer after the trajectories', and the active one.</summary>
        private void exportAllShapesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                string file = this.askForShapeFile(dialog);
                if (file != null)
                    PointExport.writeShapes(file, this.allShapes());
            }
        }

        private AfterDraw[] allShapes()
        {
            List<AfterDraw> shapes = new List<AfterDraw>();
            for (int layer = 1; layer < this.refDraw.Length; layer++)
                shapes.AddRange(this.refDraw[layer]);
            if (afterDraw.digiPoints.Length > 0)
                shapes.Add(afterDraw);
            return shapes.ToArray();
        }

        private void importShapesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                string file = this.askForShapeFile(dialog);
                if (file != null)
                    this.importShapes(file);
            }
        }

        /// <summary>The shapes of a file go to the reference layers, a layer for each feature code.</summary>
        private void importShapes(string file)
        {
            ThreadReadShape read;
            try
            {
                read = PointExport.readShapes(file);
            }
            catch (Exception exception)
            {
                MessageBox.Show("Cannot read the shapes " + file + "\n" + exception.Message + "\n", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            foreach (string code in read.featureCode)
                this.addReferenceLayer(Array.FindAll(read.shape, ad => ad.featureCode == code));
            this.renderAllViews();
        }

        /// <summary>Shapes with a feature code share the look of their layer's first shape.</summary>
        private bool getFeatureAttributes(AfterDraw shape, bool ask)
        {
            return shape.featureCode.Length > 0;
        }

        /// <summary>
        /// The section from a to b, as thick as the settings say: the active camera looks level
        /// across it from as far as it is long, and the engine clips to its thickness.
        /// </summary>
        private void defineCrossSection(Point3Dm a, Point3Dm b, bool mapping)
        {
            double dx = b.x - a.x, dy = b.y - a.y, length = Math.Sqrt(dx * dx + dy * dy);
            if (length == 0)
                return;
            cameraLockedDraw.setShapeType(ShapeType.eShapeXSection);
            cameraLockedDraw.digiPoints = new[] { a.clone(), b.clone() };
            this.pcvPanel.rp.camLocked = this.pcvPanel2.rp.camLocked = cameraLockedDraw;
            double fx = dy / length, fy = -dx / length;
            DualBufferCamera cam = this.pcvPanelActive.camera;
            Array.Copy(new[] { fy, -fx, 0, 0, 0, 1, -fx, -fy, 0 }, cam.rotMatrix, 9);
            cam.camPos[0] = (a.x + b.x) / 2 - fx * length;
            cam.camPos[1] = (a.y + b.y) / 2 - fy * length;
            cam.camPos[2] = (a.z + b.z) / 2;
            double thickness = this.settings.csThickness / 100.0;
            Module1.pcvSetFrontClip(length - thickness / 2);
            Module1.pcvSetBackClip(length + thickness / 2);
            this.pcvPanelActive.rp.view->parallel = mapping ? 1 : 0;
            this.renderAllViews();
        }

        /// <summary>From the last two points of the shape being digitized.</summary>
        private void defineCrossSectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Point3Dm[] p = afterDraw.digiPoints;
            if (p.Length >= 2)
                this.defineCrossSection(p[p.Length - 2], p[p.Length - 1], false);
        }

        /// <summary>As Define, seen in parallel, as a map is.</summary>
        private void defineMappingCrossSectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Point3Dm[] p = afterDraw.digiPoints;
            if (p.Length >= 2)
                this.defineCrossSection(p[p.Length - 2], p[p.Length - 1], true);
        }

        /// <summary>Across the view through the 3D cursor, as wide as the settings say.</summary>
        private void defaultCrossSectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            double[] right = this.pcvPanelActive.camera.rotMatrix;
            double half = this.settings.csWidth / 200.0;
            this.defineCrossSection(new Point3Dm { x = this.cursor3D[0] - half * right[0], y = this.cursor3D[1] - half * right[1], z = this.cursor3D[2] }, new Point3Dm { x = this.cursor3D[0] + half * right[0], y = this.cursor3D[1] + half * right[1], z = this.cursor3D[2] }, false);
        }

        /// <summary>The current section's length becomes the default's width.</summary>
        private void toolStripMenuItemSetDefault_Click(object sender, EventArgs e)
        {
            Point3Dm[] p = cameraLockedDraw.digiPoints;
            if (p.Length < 2)
                return;
            this.settings.csWidth = (int)Math.Round(Math.Sqrt((p[1].x - p[0].x) * (p[1].x - p[0].x) + (p[1].y - p[0].y) * (p[1].y - p[0].y)) * 100);
            this.settings.textBoxCSWidth.Text = this.settings.csWidth.ToString();
            this.settings.needSave = true;
        }

        /// <summary>The clip planes go through the 3D cursor.</summary>
        private void setFrontClipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Module1.pcvSetFrontClip(this.cursorDepth);
            this.renderPCV(true);
        }

        private void setBackClipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Module1.pcvSetBackClip(this.cursorDepth);
            this.renderPCV(true);
        }

        private void resetClipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Module1.pcvResetClip();
            this.renderPCV(true);
        }

        /// <summary>
        /// The offset element: the shape being digitized moved across each of its elements by the
        /// User tab's fixed X (to the left, or right unless upwards left), up by its fixed Z, and,
        /// adjusted for dZ, up the slope over fixed X.
        /// </summary>
        private void buttonDeriveCurb_Click(object sender, EventArgs e)
        {
            double fixedX = 0, fixedZ = 0, slope = 0;
            bool upLeft = false, adjust4Dz = false, forceOffset = false;
            LabelPoint mp;
            Corner.guiHandler(&fixedX, &fixedZ, &slope, &upLeft, &adjust4Dz, &mp, &forceOffset);
            Point3Dm[] p = afterDraw.digiPoints;
            if (p.Length < 2)
                return;
            offsetElement = new AfterDraw(afterDraw);
            double side = (upLeft ? 1 : -1) * fixedX / 1000;
            for (int i = 0; i < p.Length; i++)
            {
                double angle = Corner.getElementAngle_deg(afterDraw, Math.Min(i, p.Length - 2)) * Math.PI / 180;
                Point3Dm q = offsetElement.digiPoints[i];
                q.x -= side * Math.Sin(angle);
                q.y += side * Math.Cos(angle);
                q.z += fixedZ / 1000 + (adjust4Dz ? fixedX / 1000 * slope / 100 : 0);
            }
            this.pcvPanel.rp.afterDrawOverlay = this.pcvPanel2.rp.afterDrawOverlay = offsetElement;
            this.renderAllViews();
        }
    }
}
