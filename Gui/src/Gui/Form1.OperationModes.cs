/*
 * Menu handlers that switch the form's operation mode and sub-mode, and the shape type and
 * digitizing state held in the static afterDraw object, while keeping the menu check marks
 * consistent with that state. reflectDigitizing2Menu turns afterDraw.type into menu check marks,
 * and reflectDigitizing2SubOperationMode turns it into a sub-mode. The create and modify handlers,
 * and resetActiveOperationMode, use these to re-derive the mode after a change. Dispose tears down
 * native resources, then the base form, then two OpenGL thread objects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Gui
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void dynamicCSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Flips the settings check box; the menu item then mirrors the settings box so both
            // stay in step.
            this.settings.checkBoxDynamicCS.Checked = !this.settings.checkBoxDynamicCS.Checked;
            this.dynamicCSToolStripMenuItem.Checked = this.settings.checkBoxDynamicCS.Checked;
            // Runs only when the option has just been switched on and the camera-locked shape is
            // not already a cross section; it then goes through the default cross-section handler.
            if (this.dynamicCSToolStripMenuItem.Checked && Form1.cameraLockedDraw.type != ShapeType.eShapeXSection)
            {
                this.defaultCrossSectionToolStripMenuItem_Click(sender, e);
            }
        }

        private void enterCenteredMouseOperationModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The panel is made active and focused before centered mouse mode is entered, and this
            // form is passed as the sender.
            this.setActivePanel(this.pcvPanel);
            this.pcvPanel.Focus();
            this.centeredMouseModeToolStripMenuItem_Click(this, new EventArgs());
        }

        private void closedChainToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form1.afterDraw.setShapeType(ShapeType.eShapeClosedChain);
            // digitizeMode is read back from afterDraw after the type change, so it follows
            // whatever mode the new shape type implies.
            this.digitizeMode = Form1.afterDraw.getMode();
            this.reflectDigitizing2Menu();
        }

        private void reverseOrderOfVerticesshiftRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The reversal is bracketed by startShapeModify and endShapeModify, then a redraw is
            // requested with the updateAD message.
            this.startShapeModify();
            Form1.afterDraw.reverseOrderShape();
            this.endShapeModify();
            this.renderOpenGL((int)ThreadOpenGLMessage.updateAD);
        }

        private void offsetElementZToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Switches to view-only with the element Z bump sub-mode, then redraws.
            this.activeOperationMode = ActiveOperationMode.viewOnly;
            this.subOperationMode = SubOperationMode.elementZBump;
            this.renderOpenGL((int)ThreadOpenGLMessage.updateAD);
        }

        private void reflectDigitizing2Menu()
        {
            // All eleven shape items are cleared first, so at most one ends up checked. Line,
            // cross section, cylinder, cone, sphere and cube have no item, so they leave every
            // item unchecked.
            this.singlePointToolStripMenuItem.Checked = false;
            this.chainToolStripMenuItem.Checked = false;
            this.closedChainToolStripMenuItem.Checked = false;
            this.openPolygonToolStripMenuItem.Checked = false;
            this.filledPolygonToolStripMenuItem.Checked = false;
            this.zToolStripMenuItem.Checked = false;
            this.xYToolStripMenuItem.Checked = false;
            this.dToolStripMenuItem.Checked = false;
            this.xYProjectedToolStripMenuItem.Checked = false;
            this.surfaceToolStripMenuItem1.Checked = false;
            this.angleToolStripMenuItem.Checked = false;
            switch (Form1.afterDraw.type)
            {
                case ShapeType.singlePoint:
                    this.singlePointToolStripMenuItem.Checked = true;
                    break;
                case ShapeType.chain:
                    this.chainToolStripMenuItem.Checked = true;
                    break;
                case ShapeType.eShapeFilledAreaPolygon:
                    this.filledPolygonToolStripMenuItem.Checked = true;
                    break;
                case ShapeType.eShapeLine:
                    break;
                case ShapeType.eShapePolygon:
                    this.openPolygonToolStripMenuItem.Checked = true;
                    break;
                case ShapeType.eShapeDistance:
                    this.dToolStripMenuItem.Checked = true;
                    break;
                case ShapeType.eShapeXY:
                    this.xYToolStripMenuItem.Checked = true;
                    break;
                case ShapeType.eShapeZ:
                    this.zToolStripMenuItem.Checked = true;
                    break;
                case ShapeType.eShapeProfile:
                    this.surfaceToolStripMenuItem1.Checked = true;
                    break;
                case ShapeType.eShapeProfileXY:
                    this.xYProjectedToolStripMenuItem.Checked = true;
                    break;
                case ShapeType.eShapeAngle:
                    this.angleToolStripMenuItem.Checked = true;
                    break;
                case ShapeType.eShapeXSection:
                    break;
                case ShapeType.eShapeCylinder:
                    break;
                case ShapeType.eShapeCone:
                    break;
                case ShapeType.eShapeSphere:
                    break;
                case ShapeType.eShapeCube:
                    break;
                case ShapeType.eShapeClosedChain:
                    this.closedChainToolStripMenuItem.Checked = true;
                    break;
            }
            // Keeps this form reachable until the menu updates are finished.
            GC.KeepAlive(this);
        }

        private void reflectDigitizing2SubOperationMode()
        {
            // Types without an assignment keep the previous subOperationMode. For example,
            // eShapeProfile gives surfaceGeometry, while eShapeCube leaves whatever value was
            // there before.
            switch (Form1.afterDraw.type)
            {
                case ShapeType.singlePoint:
                case ShapeType.chain:
                case ShapeType.eShapeDistance:
                case ShapeType.eShapeXY:
                case ShapeType.eShapeZ:
                case ShapeType.eShapeAngle:
                    this.subOperationMode = SubOperationMode.pointGeometry;
                    break;
                case ShapeType.eShapeFilledAreaPolygon:
                case ShapeType.eShapeProfile:
                case ShapeType.eShapeProfileXY:
                    this.subOperationMode = SubOperationMode.surfaceGeometry;
                    break;
                case ShapeType.eShapeLine:
                    break;
                case ShapeType.eShapePolygon:
                    this.subOperationMode = SubOperationMode.bcSiteEditing;
                    break;
                case ShapeType.eShapeXSection:
                    break;
                case ShapeType.eShapeCylinder:
                    break;
                case ShapeType.eShapeCone:
                    break;
                case ShapeType.eShapeSphere:
                    break;
                case ShapeType.eShapeCube:
                    break;
                case ShapeType.eShapeClosedChain:
                    this.subOperationMode = SubOperationMode.closedChainEditing;
                    break;
            }
        }

        private void resetActiveOperationMode()
        {
            // Drops any reference element before the mode is re-applied.
            if (Form1.afterDraw.refElement != null)
            {
                Form1.afterDraw.refElement = null;
            }
            // Re-runs whichever mode is currently checked; if create is not checked, the modify
            // path runs.
            if (this.createElementsToolStripMenuItem.Checked)
            {
                this.createElementsToolStripMenuItem_Click(this, new EventArgs());
            }
            else
            {
                this.modifyElementsToolStripMenuItem_Click(this, new EventArgs());
            }
        }

        private void createElementsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.modifyElementsToolStripMenuItem.Checked = false;
            this.createElementsToolStripMenuItem.Checked = true;
            this.activeOperationMode = ActiveOperationMode.createGeometry;
            // Entering create mode re-reads digitizeMode and maps the current shape type to a
            // sub-mode.
            this.digitizeMode = Form1.afterDraw.getMode();
            this.reflectDigitizing2SubOperationMode();
        }

        private void modifyElementsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.createElementsToolStripMenuItem.Checked = false;
            this.modifyElementsToolStripMenuItem.Checked = true;
            // Modify mode needs at least one digitized point. With zero points the form falls back
            // to view-only with no geometry. When points exist, subOperationMode is left
            // unchanged.
            if (Form1.afterDraw.digiPoints.Length > 0)
            {
                this.activeOperationMode = ActiveOperationMode.modifyGeometry;
            }
            else
            {
                this.activeOperationMode = ActiveOperationMode.viewOnly;
                this.subOperationMode = SubOperationMode.noGeometry;
            }
        }

        private void invokeDebugToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Module1.pcvDebug(0L);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Teardown order is FreeNativeResources, base.Dispose, oglThread2, then oglThread. The
            // nested finally blocks make each later step run even if an earlier one throws. The
            // attribute on the method lets corrupted-state exceptions reach these finally blocks.
            if (disposing)
            {
                try
                {
                    this.FreeNativeResources();
                }
                finally
                {
                    try
                    {
                        base.Dispose(disposing);
                    }
                    finally
                    {
                        try
                        {
                            this.oglThread2.Dispose();
                        }
                        finally
                        {
                            this.oglThread.Dispose();
                        }
                    }
                }
            }
            else
            {
                // On the finalizer path only the base form is disposed; native resources and both
                // thread objects are handled only when disposing is true.
                base.Dispose(disposing);
            }
        }
    }
}
