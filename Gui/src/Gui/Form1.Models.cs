namespace Gui
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Models: textured OBJ models, surfaces and tetrahedra, read by the program and handed to
    /// both views.
    /// </summary>
    public unsafe partial class Form1
    {
        /// <summary>Surfaces go to the vector models' layers from this one on.</summary>
        private const int firstSurfaceLayer = 1000;
        private int surfaceCount;

        private string askForFile(string filter)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = filter + "|All files (*.*)|*.*" })
            {
                return dialog.ShowDialog(this) == DialogResult.OK ? dialog.FileName : null;
            }
        }

        /// <summary>
        /// Reads the file and hands the model to both views; a file that can't be read is
        /// reported, and nothing is added.
        /// </summary>
        private void importModel(ThreadOpenGLMessage kind, Func<string, ThreadOpenGLParams> read, string file)
        {
            if (file == null)
                return;
            ThreadOpenGLParams p;
            try
            {
                p = read(file);
            }
            catch (Exception exception)
            {
                MessageBox.Show("Cannot read the model " + file + "\n" + exception.Message + "\n", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (kind == ThreadOpenGLMessage.addSurfaceModel)
            {
                p.layerId = firstSurfaceLayer + this.surfaceCount++;
                p.showFill = true;
            }
            ThreadOpenGL.fireRequests(kind, p);
            ThreadOpenGL.waitIdleAll();
            this.renderAllViews();
        }

        private void importObjModelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.importModel(ThreadOpenGLMessage.addTexturedModel, ModelFile.readObj, this.askForFile("Wavefront OBJ (*.obj)|*.obj"));
        }

        /// <summary>A surface is read as the geometry of an OBJ file, coloured by its texture.</summary>
        private void importSurfaceModelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.importModel(ThreadOpenGLMessage.addSurfaceModel, ModelFile.readObj, this.askForFile("Surface (*.obj)|*.obj"));
        }

        private void importRawTetrahedrawModelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.importModel(ThreadOpenGLMessage.addTetraModel, ModelFile.readRawTetra, this.askForFile("Raw tetrahedra (*.txt)|*.txt"));
        }

        private void importTetraHedraModelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.importModel(ThreadOpenGLMessage.addTetraModel, ModelFile.readTetra, this.askForFile("Tetrahedra (*.tet)|*.tet"));
        }

        /// <summary>Writes a raw tetrahedra model as a converted one.</summary>
        private void convertRawModelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string raw = this.askForFile("Raw tetrahedra (*.txt)|*.txt");
            if (raw == null)
                return;
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Tetrahedra (*.tet)|*.tet" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                try
                {
                    ThreadOpenGLParams p = ModelFile.readRawTetra(raw);
                    ModelFile.writeTetra(dialog.FileName, p);
                    Module1.free(p.points);
                    Module1.free(p.tetIndexes);
                    Module1.free(p.pointColors);
                    Module1.free(p.tetraColors);
                }
                catch (Exception exception)
                {
                    MessageBox.Show("Cannot convert the model " + raw + "\n" + exception.Message + "\n", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>Empties the views' models; the shape layers are drawn again.</summary>
        private void clearModelsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ThreadOpenGL.fireRequests(ThreadOpenGLMessage.clearVectorModels, new ThreadOpenGLParams { layerId = -1 });
            for (int layer = 0; layer < this.refDraw.Length; layer++)
                ThreadOpenGL.fireRequests(ThreadOpenGLMessage.addExtraModel, new ThreadOpenGLParams { extraDraw = this.refDraw[layer], showFill = layer > 1, layerId = layer });
            this.surfaceCount = 0;
            this.renderAllViews();
        }
    }
}
