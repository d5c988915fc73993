using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Gui {
    public partial class Form1 : Form {
        /// <summary>
        /// Shuts the 3D-mouse connection first, then releases the depth buffer, the component
        /// container, the camera offset and the comparison point, each only when its field is
        /// non-null.
        /// </summary>
        private unsafe void FreeNativeResources() {
            this.closeSpaceMouse();
            SnapMouse* comparison;
            Point3Dd* delta;
            IContainer container;
            float* depthBuffer = this.spareDepthBuf;
            if (depthBuffer != null) {
                Module1.aro((void*)depthBuffer);
            }
            container = this.components;
            if (container != null) {
                container.Dispose();
            }
            delta = this.camDelta12;
            if (delta != null) {
                // The 24 and 408 passed to delete are the sizes freed for each block.
                Module1.delete((void*)delta, 24ul);
            }
            comparison = this.comparisonPoint;
            if (comparison != null) {
                Module1.delete((void*)comparison, 408ul);
            }
            // Keeps the form reachable until every release above has run.
            GC.KeepAlive((object)this);
        }
    }
}
