/*
 * Releases the form's native resources: it closes the space mouse, then frees the spare depth
 * buffer, disposes components and deletes two native objects, each only when non-null.
 */
using System;
using System.Windows.Forms;

namespace Gui {
    public partial class Form1 : Form {
        private unsafe void FreeNativeResources() {
            this.closeSpaceMouse();
            if (this.spareDepthBuf != null) {
                Module1.free(this.spareDepthBuf);
            }
            if (this.components != null) {
                this.components.Dispose();
            }
            if (this.camDelta12 != null) {
                Module1.delete(this.camDelta12, 24ul);
            }
            if (this.comparisonPoint != null) {
                Module1.delete(this.comparisonPoint, 408ul);
            }
            // Keeps the form reachable until the native releases above have completed.
            GC.KeepAlive(this);
        }
    }
}
