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
        private int dragVertexIndex;

        /// <summary>Adds a point to the shape being digitized, or sets a single point's, and shows its measure.</summary>
        private void addPoint(double[] xyz)
        {
            this.startShapeModify();
            Point3Dm[] points = afterDraw.digiPoints;
            Array.Resize(ref points, afterDraw.getMode() == DigitizeMode.point ? 1 : points.Length + 1);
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

        /// <summary>
        /// How far, in pixels, the shape shows from pixel (x, y) of the panel: from its nearest
        /// segment, or, without segments, from its nearest vertex, which vertex gives.
        /// </summary>
        private static double pixelsTo(PcvPanel panel, int x, int y, AfterDraw ad, bool segments, out int vertex)
        {
            double[] c = panel.camera.camPos, r = panel.camera.rotMatrix, ray = panel.getMouseRay(x, y), next = panel.getMouseRay(x + 1, y);
            double mu = ray[0] * r[0] + ray[1] * r[1] + ray[2] * r[2], mv = ray[0] * r[3] + ray[1] * r[4] + ray[2] * r[5];
            double pixel = next[0] * r[0] + next[1] * r[1] + next[2] * r[2] - mu, best = double.MaxValue;
            Point3Dm[] p = ad.digiPoints;
            double[] u = new double[p.Length], v = new double[p.Length];
            vertex = -1;
            for (int i = 0; i < p.Length; i++)
            {
                // Where the vertex shows, in pixels from (x, y); behind the camera, nowhere.
                double dx = p[i].x - c[0], dy = p[i].y - c[1], dz = p[i].z - c[2], depth = -(dx * r[6] + dy * r[7] + dz * r[8]);
                u[i] = depth > 0 ? ((dx * r[0] + dy * r[1] + dz * r[2]) / depth - mu) / pixel : double.NaN;
                v[i] = depth > 0 ? ((dx * r[3] + dy * r[4] + dz * r[5]) / depth - mv) / pixel : double.NaN;
                int a = segments && i > 0 ? i - 1 : i;
                double su = u[i] - u[a], sv = v[i] - v[a], length2 = su * su + sv * sv;
                double t = length2 > 0 ? Math.Max(0, Math.Min(1, -(u[a] * su + v[a] * sv) / length2)) : 0;
                double distance = Math.Sqrt((u[a] + t * su) * (u[a] + t * su) + (v[a] + t * sv) * (v[a] + t * sv));
                if (distance < best)
                {
                    best = distance;
                    vertex = i;
                }
            }
            return best;
        }

        /// <summary>In modify mode a press within ten pixels of a vertex of the active shape grabs it.</summary>
        private void grabVertex(PcvPanel panel, int x, int y)
        {
            if (pixelsTo(panel, x, y, afterDraw, false, out this.dragVertexIndex) < 10)
                afterDraw.isDragging = true;
        }

        /// <summary>The grabbed vertex goes to the 3D cursor, or drop ends the drag: each one shape modification.</summary>
        private void dragVertex(bool drop)
        {
            Point3Dm q = afterDraw.digiPoints[this.dragVertexIndex];
            this.startShapeModify();
            if (drop)
            {
                afterDraw.drop();
            }
            else
            {
                q.x = this.cursor3D[0];
                q.y = this.cursor3D[1];
                q.z = this.cursor3D[2];
            }
            this.endShapeModify();
            this.showMeasurement();
            if (drop)
                this.renderAllViews();
        }

        /// <summary>
        /// The shape of the reference layers nearest to where the panel was clicked: its feature
        /// code and measure go to the status bar, or, to select, it becomes the active shape.
        /// </summary>
        private void identifyShape(PcvPanel panel, int x, int y, bool select)
        {
            AfterDraw nearest = null;
            double best = double.MaxValue;
            int vertex;
            for (int layer = 1; layer < this.refDraw.Length; layer++)
            {
                foreach (AfterDraw ad in this.refDraw[layer])
                {
                    double distance = pixelsTo(panel, x, y, ad, true, out vertex);
                    if (distance < best)
                    {
                        best = distance;
                        nearest = ad;
                    }
                }
            }
            if (nearest == null)
                return;
            LabelPoint label;
            if (!select)
            {
                this.pointCoordinatesLabel.Text = (nearest.featureCode + " " + Tesselator.measurementText(nearest, Tesselator.measure(nearest, &label))).Trim();
                return;
            }
            this.startShapeModify();
            afterDraw = new AfterDraw(nearest);
            this.endShapeModify();
            this.reflectDigitizing2Menu();
            this.showMeasurement();
            this.renderAllViews();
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
            double fx = -dy / length, fy = dx / length;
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
                // An inner vertex goes along the bisector to where the two offset segments meet.
                double before = Corner.getElementAngle_deg(afterDraw, Math.Max(i - 1, 0)) * Math.PI / 180;
                double half = (Corner.getElementAngle_deg(afterDraw, Math.Min(i, p.Length - 2)) * Math.PI / 180 - before) / 2;
                Point3Dm q = offsetElement.digiPoints[i];
                q.x -= side * Math.Sin(before + half) / Math.Cos(half);
                q.y += side * Math.Cos(before + half) / Math.Cos(half);
                q.z += fixedZ / 1000 + (adjust4Dz ? fixedX / 1000 * slope / 100 : 0);
            }
            this.pcvPanel.rp.afterDrawOverlay = this.pcvPanel2.rp.afterDrawOverlay = offsetElement;
            this.renderAllViews();
        }

        /// <summary>The offset element moves up by dz.</summary>
        private void bumpOffsetElement(double dz)
        {
            this.startShapeModify();
            foreach (Point3Dm q in offsetElement.digiPoints)
                q.z += dz;
            this.endShapeModify();
            this.renderAllViews();
        }
    }
}
