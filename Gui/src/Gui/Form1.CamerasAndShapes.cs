using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;


#pragma warning disable 1591        // So we wont have hundreds of missing comment warning.

namespace Gui
{
	//==============================================
	// Intermediate Event Related Stuff
	//==============================================
	public partial class Form1 : Form
		{
		#region Form Event Handlers

		//==============================================
		// Native helpers to handle control state updates
   	    //==============================================
		private void renderSelectedView()
			{
			// Callers clear updateEnabled while changing several controls, so a chain of handlers
			// draws only once, after the flag is set again.
			if (!updateEnabled)
				return;

		   	// Determine which view is active save away current view
            PcvPanel saveView = pcvPanelActive;

		   	// Required to update panel for modified viewing attributes
            if (saveView != pcvPanelSelected)
                {
                // Make the active view the selected view and update
                // the dispay so it refreshes with IPD changes
                setActivePanel(pcvPanelSelected);
                // The selected panel is made active only for the render, then the saved active
                // panel is restored. Later input therefore still goes to the panel the user was
                // on.
                renderPCV(true);
                setActivePanel(saveView);
               	}
		    else       // The selected view is the active one, so render it
                {
			    renderPCV(true);
			    }
			}

	   	//==============================================
		// Native helpers to handle control state updates
   	    //==============================================
		private void renderAllViews()
			{
			// Determine which view is active save away vurrent view
            PcvPanel saveView = pcvPanelActive;

			// Set the view to the left and render it
            setActivePanel(pcvPanel);
            // Each panel must be made active before renderPCV because it draws only the active
            // panel. The saved view is restored at the end.
            renderPCV(true);

            // Set the view to the right and render it
		    setActivePanel(pcvPanel2);
			renderPCV(true);

			// Return to selected view state
			setActivePanel(saveView);
			}

		private void trackBarMovementSpeed_Scroll(object sender, EventArgs e)
			{
            // Nothing to do
			}

		//==============================================
		// Event handlers for button controls on the GUI
		// *** Fit View ***
		//==============================================
		private void buttonFit_Click(object sender, EventArgs e)
			{

		    // fitView works on the active panel, so the selected panel is swapped in for the call
		    // and the previous one put back.
		    PcvPanel saveView = pcvPanelActive;   // Save away current view
		    setActivePanel(pcvPanelSelected);     // the selected view and update
			fitView(false);					      // normal fit
		    setActivePanel(saveView);             // Put panel active back to what it was

			}

	   	//==============================================
		// Event handlers for button controls on the GUI
		// *** LINE Color Code
	   	//==============================================
		private void comboBoxLines_SelectedIndexChanged(object sender, EventArgs e)
			{
			// Lines and shapes share one handler chain, which ends in the cursor handler.
			comboBoxShapes_SelectedIndexChanged(sender, e);
			}

	   	//==============================================
		// Event handlers for button controls on the GUI
		// *** SHAPE Color Code
	   	//==============================================
		private void comboBoxShapes_SelectedIndexChanged(object sender, EventArgs e)
			{
			comboBoxCursor_SelectedIndexChanged(this, e);
			}

		private void importShapeFilesToolStripMenuItem_Click(object sender, EventArgs e)
			{
			}

	   	//==============================================
		// Toggle full screen mode to hide the menu/toolbar
	   	//==============================================
		private void toggleToolbarshiftescToolStripMenuItem_Click(object sender, EventArgs e)
		    {
		    // Toggle toolbar + status strip vsisibility
			if (tabLayers.Visible)
			    {
			    // The layer tabs and status strip are always switched together, so one check on
			    // tabLayers is enough.
			    tabLayers.Visible = false;
			    statusStrip1.Visible = false;
				}
			else
			    {
			    tabLayers.Visible = true;
			    statusStrip1.Visible = true;
				}

		    // We resize because either the tool bar or fullscreen were toggled
		    panelView_Resize(this, new EventArgs());
		    }

	   	//==============================================
		// Toggle stereo mode masked by K
	   	//==============================================
		private void kViewToolStripMenuItem_Click(object sender, EventArgs e)
			{
			// Is the panel 2 we know that maps to the ogl_RightRender showing?
	        if (pcvPanel2.Visible)  {
                // Hide it
                pcvPanel2.Visible = false;                          // Disable the visible bit
                // Collapsing Panel2 lets pcvPanel fill the whole split container. Its border is
                // removed for the single view.
                splitContainer1.Panel2.Visible = false;             // Disable the visible bit
                splitContainer1.Panel2Collapsed = true;             // Single full size pane

                pcvPanel.BorderStyle = BorderStyle.None;            // Get rid of the border
		        }
			else {
                // Not currently visible enable it
                pcvPanel2.Visible = true;                           // Enable the visible bit
                // Showing the second view does not restore pcvPanel's border.
                splitContainer1.Panel2.Visible = true;              // Enable the visible bit
                splitContainer1.Panel2Collapsed = false;            // Two equal size panes
  			    }

			// We resize because either the tool bar or fullscreen were toggled
            panelView_Resize(this, new EventArgs());
			}

		private void importTexturedModelToolStripMenuItem_Click(object sender, EventArgs e)
			{
			importObjModelToolStripMenuItem_Click(sender, e);
			}

		//==============================================
		// Close down the space mouse
		//==============================================
		protected unsafe void closeSpaceMouse()
			{
			// Terminate comes before delete so the space-mouse layer stops before its data block
			// is released. When siData is null nothing happens.
			if (siData != null)
				{
				Module1.SiTerminate();
				Module1.delete(siData, 284);
				}
			GC.KeepAlive(this);			// Just in case some registered activity occurs
			}

		// Helpers
		protected void setFileOpsEnable(bool enabledState)
			{
			// Controls are touched only when the state actually changes. Repeated calls with the
			// same value do nothing.
			if (enabledState != fileOpsEnabled)
				{
				fileOpsEnabled = enabledState;
				toolStripMenuItemFile.Enabled = enabledState;
				classificationVisibilityUpdateToolStripMenuItem.Enabled = enabledState;
				commitClassificationChangesToTerraScanProjectToolStripMenuItem.Enabled = enabledState;
		        selectAllToolStripMenuItem.Enabled = enabledState;
		        GC.KeepAlive(this);			// Just in case some registered activity occurs
				}
			}

		//==============================================
		// Form events
		//==============================================
		private void Form1_SizeChanged(object sender, EventArgs e)
			{
			}

	   	//==============================================
		// Top level menu handlers
	   	//==============================================
		private void splitCurrentGroupByClippingToolStripMenuItem_Click(object sender, EventArgs e)
			{
			// true ends the split by clipping and false resets it. In both cases point editing is
			// switched off before the redraw.
			Module1.pcvSplitEnd(true);
			setPointEditingActive(false);
			renderPCV(true);
			}

		private void mergeSelectedGroupsToolStripMenuItem_Click(object sender, EventArgs e)
			{
			Module1.pcvMergeSelectedGroups();
			renderPCV(true);
			}

		private void resetCurrentSplitToolStripMenuItem_Click(object sender, EventArgs e)
			{
		    Module1.pcvSplitEnd(false);
			setPointEditingActive(false);
		    renderPCV(true);
			}

		private void loadPreviousToolStripMenuItem_Click(object sender, EventArgs e)
			{
			// A stored path shorter than 2 characters counts as no session and falls back to the
			// file dialog.
			if (settings.defaultSessionFile.Length < 2)
			    loadToolStripMenuItem_Click(sender, e);
			else
				loadSession(settings.defaultSessionFile);
			}

		private void saveToolStripMenuItem1_Click(object sender, EventArgs e)
			{
		    // The same rule applies here: without a usable session path, Save behaves as Save As.
		    if (settings.defaultSessionFile.Length < 2)
                saveAsToolStripMenuItem_Click(sender, e);
			else
				saveSession(settings.defaultSessionFile);
			}

	   	//==============================================
		// Feedback timer during mouse dragging
	   	//==============================================
		private void timer3_Tick(object sender, EventArgs e)
			{
			timer3.Stop();
			// The mouse rests in a drag: the view of its last move is rendered in full, then the
			// modes of before the drag return.
			if (timer3Event != null)
				{
				isTimer3Call = true;
				renderPCV(true);
				isTimer3Call = false;
				timer3Event = null;
				activeOperationMode = timer3RestoreActiveOperationMode;
				subOperationMode = timer3RestoreSubOperationMode;
				}
			GC.KeepAlive(this);
			}

	   	//==============================================
		// Helpers to halt the OGL thread before drawing and drag handling maintenance
	   	//==============================================
        private void startShapeModify()
			{
			// The OpenGL thread must be idle and halted before shapes are changed. Each call must
			// be paired with endShapeModify, or rendering stays halted.
			ThreadOpenGL.waitIdleAndHalt();
			GC.KeepAlive(this);
			}

		//==============================================
		// Helpers
		//==============================================
		private void endShapeModify()
			{
		    // Both render panels are pointed at the current afterDraw before the halt is lifted,
		    // so the thread never resumes with a stale reference.
		    pcvPanel.rp.ad  = afterDraw;            // Make sure both render panels know where afterDraw is
		    pcvPanel2.rp.ad = afterDraw;

            ThreadOpenGL.releaseHalt();
			GC.KeepAlive(this);
			}

	   	//==============================================
		// Handler to deal with a button release in stealth mode when dragging
	   	//==============================================
		private bool stealthMouseCompanionButtonRelease(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) {
				// The drop time is recorded on every left release, even when no drag is in
				// progress.
				lastDrop_ms		= Module1.GetTickCount();

				if (afterDraw.isDragging) {
					afterDraw.drop();
				}
			}
			GC.KeepAlive(this);
			// Always returns true, so the release always counts as handled.
			return true;
		}

	   	//==============================================
		// Proxy Events
	   	//==============================================
		private void trackBarIPD_Scroll(object sender, EventArgs e)
		{
			// updateEnabled is off while the near-clip handler runs, so the view is rendered once,
			// by the call below.
			updateEnabled			= false;
			settings.pupillaryDistance_mm	= trackBarIPD.Value;
			string tag			= "mm";
			labelIPD_mm.Text		= trackBarIPD.Value + tag;
			trackBarNearClip_Scroll(sender, e);
			updateEnabled			= true;
			renderSelectedView();
			settings.needSave		= true;
		}

		private void zToolStripMenuItem_Click(object sender, EventArgs e)
		{
			afterDraw.setShapeType(ShapeType.Z);
			digitizeMode			= afterDraw.getMode();
			reflectDigitizing2Menu();
		}

		private void xYToolStripMenuItem_Click(object sender, EventArgs e)
		{
			afterDraw.setShapeType(ShapeType.XY);
			digitizeMode			= afterDraw.getMode();
			reflectDigitizing2Menu();
		}

		private void dToolStripMenuItem_Click(object sender, EventArgs e)
		{
			afterDraw.setShapeType(ShapeType.D);
			digitizeMode			= afterDraw.getMode();
			reflectDigitizing2Menu();
		}

		private void xYProjectedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// A shape that already has points and is non-planar cannot become a planar type. An
			// empty shape can take any type.
			if ((afterDraw.digiPoints.Length > 0) && (!(afterDraw.isPlanarType())))
			{
				MessageBox.Show("Cannot change a non-planar shape to a planar shape type.\n", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			} else {
				afterDraw.setShapeType(ShapeType.XYProjected);
				digitizeMode		= afterDraw.getMode();
				reflectDigitizing2Menu();
			}
			GC.KeepAlive(this);
		}

		private void surfaceToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			if ((afterDraw.digiPoints.Length > 0) && (!(afterDraw.isPlanarType())))
			{
				MessageBox.Show("Cannot change a non-planar shape to a planar shape type.\n", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			} else {
				afterDraw.setShapeType(ShapeType.Surface);
				digitizeMode		= afterDraw.getMode();
				reflectDigitizing2Menu();
			}
			GC.KeepAlive(this);
		}

		private void trackBarLabelSize_Scroll(object sender, EventArgs e)
		{
			// The slider is in percent: a value of 150 gives a label scale of 1.5.
			float lscale			= trackBarLabelSize.Value * 1e-2f;

	        // Both panels get the same scale so the two stereo views stay matched.
	        pcvPanel.vectorModelArray.labelScaling	= lscale;
		    pcvPanel2.vectorModelArray.labelScaling	= lscale;

		    renderAllViews();                       // Render ALL Views
		    settings.labelScaling = trackBarLabelSize.Value;
			GC.KeepAlive(this);
		}

		private void singlePointToolStripMenuItem_Click(object sender, EventArgs e)
		{
			afterDraw.setShapeType(ShapeType.SinglePoint);
			digitizeMode			= afterDraw.getMode();
			reflectDigitizing2Menu();
		}

		private void chainToolStripMenuItem_Click(object sender, EventArgs e)
		{
			afterDraw.setShapeType(ShapeType.Chain);
			digitizeMode			= afterDraw.getMode();
			reflectDigitizing2Menu();
		}

		private void openPolygonToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if ((afterDraw.digiPoints.Length > 0) && (!(afterDraw.isPlanarType())))
			{
				MessageBox.Show("Cannot change a non-planar shape to a planar shape type.\n", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			} else {
				afterDraw.setShapeType(ShapeType.OpenPolygon);
				digitizeMode		= afterDraw.getMode();
				reflectDigitizing2Menu();
			}
			GC.KeepAlive(this);
		}

		private void filledPolygonToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if ((afterDraw.digiPoints.Length > 0) && (!(afterDraw.isPlanarType())))
			{
				MessageBox.Show("Cannot change a non-planar shape to a planar shape type.\n", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			} else {
				afterDraw.setShapeType(ShapeType.FilledPolygon);
				digitizeMode		= afterDraw.getMode();
				reflectDigitizing2Menu();
			}
			GC.KeepAlive(this);
		}

		private void angleToolStripMenuItem_Click(object sender, EventArgs e)
		{
			afterDraw.setShapeType(ShapeType.Angle);
			digitizeMode			= afterDraw.getMode();
			reflectDigitizing2Menu();
		}

		//=================================================================
		// Used to add shapes to the reference layers (and the refDraw list)
	   	//=================================================================
		private void addReferenceLayer(AfterDraw[] shapes)
		{
		    // need to creare a new reference layer
		    int layerIdx                    = createLayerForCode(shapes[0].featureCode);

	        // The first shape's attributes are copied to the others only when getFeatureAttributes
	        // returns true. Otherwise each shape keeps its own look.
	        if (getFeatureAttributes(shapes[0], false))
            {
                int idx                     = 1;

	            if (idx < shapes.Length)
                {
                    // Starts at 1 because shapes[0] is the source. With a single shape the body
                    // never runs.
                    do
                    {
			            shapes[idx].color   = shapes[0].color;
			            shapes[idx].weight  = shapes[0].weight;
			            shapes[idx].style   = shapes[0].style;
			            shapes[idx].applyColor();

                        idx             += 1;
                    } while (idx < shapes.Length);
			    }
		    }

            // If shapes already exist in refDraw[layerIdx], append those to the new layer
            int refNum = refDraw[layerIdx].Length;

		    // Any shapes already on the layer go after the new ones. For example, 3 new shapes and
		    // 2 existing give an array of 5, with the existing ones at indices 3 and 4.
		    if (refNum > 0)
			    {
			    int currIdx;

			    int newSize             = shapes.Length;
			    int addNum              = newSize + refNum;
			    // Array.Resize gives a new array to the local shapes, so the caller's array keeps
			    // its original length.
			    Array.Resize(ref shapes, addNum);

			    currIdx                 = newSize;

                if (currIdx < addNum)
				    {
				    // offSet maps the write index back to the start of the existing layer: currIdx
				    // 3 reads refDraw[layerIdx][0].
				    int offSet = -newSize;

                    do
                        {
						shapes[currIdx] = refDraw[layerIdx][offSet + currIdx];
                        currIdx         += 1;
                        } while (currIdx < addNum);
				    }
			    }

		    // The same parameter block goes with both requests, so points and polygons go to the
		    // same layerId.
		    ThreadOpenGLParams sp       = new ThreadOpenGLParams { extraDraw = shapes, showFill = true, layerId = layerIdx };

		    ThreadOpenGL.fireRequests(ThreadOpenGLMessage.ADD_POINTS, sp);
		    ThreadOpenGL.fireRequests(ThreadOpenGLMessage.ADD_POLYGONS, sp);

		    // The merged array replaces the layer only after the render thread has been sent it.
		    // numRef follows refDraw.Length because createLayerForCode may have grown refDraw.
		    refDraw[layerIdx]           = shapes;
		    numRef                      = refDraw.Length;
		}

	   	//==============================================
		// Helpers to manage reference layers lookup by featureCode
	   	//==============================================
		private int getLayerForCode(string code)
		{
			// -1 means no layer carries this code. createLayerForCode relies on that value.
			int layerIdx                = -1;

			// The search starts at index 3, so layers 0 to 2 are never matched by feature code.
			int idx                     = 3;

		    if (idx < refDraw.Length)
			    {
			    do
                    {
		            AfterDraw[] curr    = refDraw[idx];

	                // Null or empty layers are skipped. A layer is identified only by the code on
	                // its first shape.
	                if (curr != null && curr.Length > 0)
                        {
                        string codeRef  = curr[0].featureCode;

                        // code must not be null, because CompareTo is called on it. A match means
                        // CompareTo returns 0.
                        if (code.CompareTo(codeRef) == 0)
				            break;			        // Layer is found
                        }
			        idx                 += 1;
                    } while (idx < refDraw.Length);

			    // Did the loop break early... then the codes were a match...
			    if (idx < refDraw.Length)
                    layerIdx    = idx;
			    }

		    GC.KeepAlive(this);
		    return layerIdx;
		}

		private int createLayerForCode(string code)
		{
		    // Returns the existing layer when the code is already present. Only a miss grows
		    // refDraw.
		    int layer                   = getLayerForCode(code);

		    if (layer == -1)
		        {
		        // Does not exist yet... append one
		        layer                   = refDraw.Length;
		        // The new slot gets an empty array, not null, so callers can read Length right
		        // away.
		        Array.Resize(ref refDraw, layer + 1);
		        refDraw[layer]          = new AfterDraw[0];
		        }

		    return layer;
		}


	   	//==============================================
		// Helpers
	   	//==============================================
		public static AfterDraw GetCameraLockedDraw()
		{
			return cameraLockedDraw;
		}

	   	//==============================================
		// Helpers
	   	//==============================================
		private void setClassificationForGui()
		{
			// The three lists are rebuilt from the mask list in the same order, so an index means
			// the same class everywhere. All classes start visible and snappable.
			int numClasses				= classificationMask.checkedListBoxClasses.Items.Count;

			classificationSelect.comboBoxClassificationCode.Items.Clear();
			classificationWithGroups.checkedListBoxClassesVisible.Items.Clear();
			classificationWithGroups.checkedListBoxClassesSnappable.Items.Clear();

			for (int i = 0; i < numClasses; i++){
				classificationSelect.comboBoxClassificationCode.Items.Add(classificationMask.checkedListBoxClasses.Items[i]);
				classificationWithGroups.checkedListBoxClassesVisible.Items.Add(classificationMask.checkedListBoxClasses.Items[i]);
				classificationWithGroups.checkedListBoxClassesSnappable.Items.Add(classificationMask.checkedListBoxClasses.Items[i]);
				classificationWithGroups.checkedListBoxClassesVisible.SetItemChecked(i, true);
				classificationWithGroups.checkedListBoxClassesSnappable.SetItemChecked(i, true);
			}
			GC.KeepAlive(this);
		}

		private void loadImagelistToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void noTextureToolStripMenuItem_Click(object sender, EventArgs e)
			{
			// The checkbox is toggled first. The image list is then enabled exactly when "no
			// texture" is unchecked.
			noTextureToolStripMenuItem.Checked		= !noTextureToolStripMenuItem.Checked;
			Module1.pcvEnableImageList(!noTextureToolStripMenuItem.Checked);
			renderPCV(true);
			}

		private void detachMissionToolStripMenuItem_Click(object sender, EventArgs e)
			{
		    Module1.pcvDetachImageList();
			missionFilename = imagelistFilename = null;
			// After detaching there is no image list, so image selection commands are disabled.
			imageSelectionModeToolStripMenuItem.Enabled = false;
			assignImageToSelectionToolStripMenuItem.Enabled	= false;
		    renderPCV(true);
			}

		unsafe private void playbackARecordingToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The recordings are read from the record folder that Record view writes into.
			string path = settings.textBoxRecordDir.Text;

			// count comes only from the files matching tstereoL and becomes playBackCnt, so
			// playback length follows that set.
			uint count = 0;

			// A missing or unreadable folder is only logged. count stays 0 and playback state is
			// still set up below.
			try
				{
				var leftFiles = Directory.EnumerateFiles(path, "tstereoL*.jpg", SearchOption.TopDirectoryOnly).OrderBy(f => f, StringComparer.Ordinal);

				if (leftFiles != null)
				    {
				    playBackListL	= leftFiles.GetEnumerator();
				    playBackL		= leftFiles;

				    // Counting enumerates the folder once more. The enumerator stored above is
				    // separate and still at its start.
				    foreach (var file in leftFiles)
					    count++;
				    }
				}
			catch (Exception ex)
				{
				Console.WriteLine(ex.Message);
				}

			try
				{
				pbImageL                = new Bitmap[0];

				var rightFiles = Directory.EnumerateFiles(path, "tstereoR*.jpg", SearchOption.TopDirectoryOnly).OrderBy(f => f, StringComparer.Ordinal);
				if (rightFiles != null)
				    {
				    playBackListR	= rightFiles.GetEnumerator();
				    playBackR		= rightFiles;
				    }
				}
			catch (Exception ex)
				{
				Console.WriteLine(ex.Message);
				}

			pbImageR				= new Bitmap[0];

			// -1 places playback before the first pair, so the first timer step reads pair 0.
			playBackPosition		= -1;												// Reading a file

			playBackCnt				= (int)count;

			// Playback uses a single pane: when the second view is showing, the K toggle hides it.
			if (pcvPanel2.Visible)
				kViewToolStripMenuItem_Click(sender, e);

			// A loaded project is reinitialised so its points do not draw over the recorded
			// images.
			if (Module1.pcvIsProjectLoaded())
				{
				Module1.pcvReInit();
			    initMultiWindowAndOGL();
				}

			activeProcessingTaskId	= ActiveProcessingTaskId.PlaybackARecording;		// Traverse playback images on screen until all sets used

			// timer2 steps through the playback pairs while activeProcessingTaskId says
			// PlaybackARecording.
			timer2.Start();

			renderOpenGL((int)ThreadOpenGLMessage.resize);
			}

		private void toggleMenubarVisibilityToolStripMenuItem_Click(object sender, EventArgs e)
		{
		    // This only hides the menu bar. Full screen mode shows it again when it is switched
		    // off.
		    menuStrip1.Visible				= false;
		    GC.KeepAlive(this);
		}

		private unsafe void fullScreenToolStripMenuItem_Click(object sender, EventArgs e)
		{
            fullScreenToolStripMenuItem.Checked = !fullScreenToolStripMenuItem.Checked;

			if (fullScreenToolStripMenuItem.Checked)
				{
				// The menu, second view and toolbar are hidden first, so the layout is final
				// before the window is resized to the screen.
				menuStrip1.Visible						= false;

			    // Make sure both views are showing with fullscreen enabled
			    if (pcvPanel2.Visible)
                    kViewToolStripMenuItem_Click(sender, e);

                if (tabLayers.Visible)
                    toggleToolbarshiftescToolStripMenuItem_Click(sender, e);

			    HWND__* hwnd			= (HWND__ *)Handle.ToPointer();

			    Module1.GetDC(hwnd);

			    // The current window style is kept in Module1.savedWindowStyle. Leaving full screen
			    // writes it back, so this must be read before the style is changed.
			    Module1.savedWindowStyle				= (uint)Module1.GetWindowLongW(hwnd, -16);		// GWL_STYLE
			    int cx					= Module1.GetSystemMetrics(0);					// SM_CXSCREEN
			    int cy					= Module1.GetSystemMetrics(1);					// SM_CYSCREEN

			    Module1.SetWindowLongPtrW(hwnd, -16, Module1.savedWindowStyle & 0xFF30FFFFL);			// Strip the overlapped window frame styles
			    // The window is sized to the primary screen metrics, from 0,0 to cx,cy.
			    Module1.SetWindowPos(hwnd, null, 0, 0, cx, cy, 32u);					// SWP_FRAMECHANGED
				}
			else
				{
			    // Rendering is suppressed while the two toggles run, so the view is not redrawn
			    // partway through.
			    updateEnabled						= false;
			    menuStrip1.Visible					= true;

			    // Restore the view after full screen debug
			    if (!pcvPanel2.Visible)
                    kViewToolStripMenuItem_Click(sender, e);

			    if (!tabLayers.Visible)
                    toggleToolbarshiftescToolStripMenuItem_Click(sender, e);

			    HWND__* hwnd						= (HWND__ *)Handle.ToPointer();
			    int cx								= Module1.GetSystemMetrics(0);
			    int cy								= Module1.GetSystemMetrics(1);

				updateEnabled						= true;
				// Puts back the style saved on entry, then has the frame applied at the screen's
				// size.
				Module1.SetWindowLongPtrW(hwnd, -16, Module1.savedWindowStyle);
			    Module1.SetWindowPos(hwnd, null, 0, 0, cx, cy, 32u);					// SWP_FRAMECHANGED
				}
			GC.KeepAlive(this);
		}	

		private void commitImageIndexChangesToTerraScanProjectToolStripMenuItem_Click(object sender, EventArgs e)
			{
			Module1.pcvCommitImageIndex();
			GC.KeepAlive(this);
			}

		private void telemetryInformationToolStripMenuItem_Click(object sender, EventArgs e)
			{
			Module1.pcvTelemetryWindow(true);
			GC.KeepAlive(this);
			}

	   	//==============================================
		// Helpers
	   	//==============================================
		private void checkBoxCam0_CheckedChanged(object sender, EventArgs e)
		{
			Module1.pcvSetCameraEnable(0, this.checkBoxCam0.Checked);
			GC.KeepAlive(this);
		}

		private void checkBoxCam1_CheckedChanged(object sender, EventArgs e)
		{
			Module1.pcvSetCameraEnable(1, this.checkBoxCam1.Checked);
			GC.KeepAlive(this);
		}

		private void checkBoxCam2_CheckedChanged(object sender, EventArgs e)
		{
			Module1.pcvSetCameraEnable(2, this.checkBoxCam2.Checked);
			GC.KeepAlive(this);
		}

		private void checkBoxCam3_CheckedChanged(object sender, EventArgs e)
		{
			Module1.pcvSetCameraEnable(3, this.checkBoxCam3.Checked);
			GC.KeepAlive(this);
		}

		private void checkBoxCam4_CheckedChanged(object sender, EventArgs e)
		{
			Module1.pcvSetCameraEnable(4, this.checkBoxCam4.Checked);
			GC.KeepAlive(this);
		}

		private void checkBoxCam5_CheckedChanged(object sender, EventArgs e)
		{
			Module1.pcvSetCameraEnable(5, this.checkBoxCam5.Checked);
			GC.KeepAlive(this);
		}

	   	//==============================================
		// Helpers
	   	//==============================================
		private CheckBox[] getCameraEnableCheckBoxes()
		{
			// Index i in this array is camera i. The enable mask and save-all loop depend on that
			// order.
			CheckBox [] chbArray	= new CheckBox[6];

			chbArray[0]				= this.checkBoxCam0;
			chbArray[1]				= this.checkBoxCam1;
			chbArray[2]				= this.checkBoxCam2;
			chbArray[3]				= this.checkBoxCam3;
			chbArray[4]				= this.checkBoxCam4;
			chbArray[5]				= this.checkBoxCam5;
			return					chbArray;
		}

        private int getCameraEnableMask()
		{
			// Bit i is set when camera i is checked. For example, cameras 0 and 2 checked give
			// 0b101, which is 5.
			CheckBox[]  chbArray	= getCameraEnableCheckBoxes();

			int camMask				= 0;   // Bit field

		    int camIdx              = 0;
			if (camIdx < chbArray.Length)
                {
		        do
                    {
			        if (chbArray[camIdx].Checked)
                        camMask = (camMask | (1 << camIdx));
			        camIdx          += 1;
                    } while (camIdx < chbArray.Length);
			    }

		    GC.KeepAlive(this);
			return camMask;
		}

	   	//==============================================
		// Helper
	   	//==============================================
		private void buttonImageFlush_Click(object sender, EventArgs e)
		{
			Module1.pcvFlushImageMemory(true);
			GC.KeepAlive(this);
		}

	   	//==============================================
		// Extrinsics tabs
	   	//==============================================
		private void trackBarHeading_Scroll(object sender, EventArgs e)
			{
			adjustCamera(getActiveCamId());
			}

		private void trackBarRoll_Scroll(object sender, EventArgs e)
			{
			adjustCamera(getActiveCamId());
			}

		private void trackBarPitch_Scroll(object sender, EventArgs e)
			{
			adjustCamera(getActiveCamId());
			}

		private void trackBarDx_Scroll(object sender, EventArgs e)
			{
			adjustCamera(getActiveCamId());
			}

		private void trackBarDy_Scroll(object sender, EventArgs e)
			{
			adjustCamera(getActiveCamId());
			}

		private void trackBarDz_Scroll(object sender, EventArgs e)
			{
			adjustCamera(getActiveCamId());
			}

		private void radioButtonCam0_CheckedChanged(object sender, EventArgs e)
			{
			if (radioButtonCam0.Checked)
				{
				// Each camera radio button clears the other five by hand. Selecting a camera also
				// ticks its enable box, so the active camera is always enabled.
				this.radioButtonCam1.Checked		= false;
				this.radioButtonCam2.Checked		= false;
				this.radioButtonCam3.Checked		= false;
				this.radioButtonCam4.Checked		= false;
				this.radioButtonCam5.Checked		= false;
				this.checkBoxCam0.Checked			= true;
				setActiveCamGUI(0);
				}
			}

		private void radioButtonCam1_CheckedChanged(object sender, EventArgs e)
			{
			if (radioButtonCam1.Checked)
				{
				this.radioButtonCam0.Checked		= false;
				this.radioButtonCam2.Checked		= false;
				this.radioButtonCam3.Checked		= false;
				this.radioButtonCam4.Checked		= false;
				this.radioButtonCam5.Checked		= false;
				this.checkBoxCam1.Checked			= true;
				setActiveCamGUI(1);
				}
			}

		private void radioButtonCam2_CheckedChanged(object sender, EventArgs e)
			{
			if (radioButtonCam2.Checked)
				{
				this.radioButtonCam0.Checked		= false;
				this.radioButtonCam1.Checked		= false;
				this.radioButtonCam3.Checked		= false;
				this.radioButtonCam4.Checked		= false;
				this.radioButtonCam5.Checked		= false;
				this.checkBoxCam2.Checked			= true;
				setActiveCamGUI(2);
				}
			}

		private void radioButtonCam3_CheckedChanged(object sender, EventArgs e)
			{
			if (radioButtonCam3.Checked)
				{
				this.radioButtonCam0.Checked		= false;
				this.radioButtonCam1.Checked		= false;
				this.radioButtonCam2.Checked		= false;
				this.radioButtonCam4.Checked		= false;
				this.radioButtonCam5.Checked		= false;
				this.checkBoxCam3.Checked			= true;
				setActiveCamGUI(3);
				}
			}

		private void radioButtonCam4_CheckedChanged(object sender, EventArgs e)
			{
			if (radioButtonCam4.Checked)
				{
				this.radioButtonCam0.Checked		= false;
				this.radioButtonCam1.Checked		= false;
				this.radioButtonCam2.Checked		= false;
				this.radioButtonCam3.Checked		= false;
				this.radioButtonCam5.Checked		= false;
				this.checkBoxCam4.Checked			= true;
				setActiveCamGUI(4);
				}
			}

		private void radioButtonCam5_CheckedChanged(object sender, EventArgs e)
			{
			if (radioButtonCam5.Checked)
				{
				this.radioButtonCam0.Checked		= false;
				this.radioButtonCam1.Checked		= false;
				this.radioButtonCam2.Checked		= false;
				this.radioButtonCam3.Checked		= false;
				this.radioButtonCam4.Checked		= false;
				this.checkBoxCam5.Checked			= true;
				setActiveCamGUI(5);
				}
			}

	   	//==============================================
		// Helpers
	   	//==============================================
		private int getActiveCamId()
		{
			if (radioButtonCam0.Checked)
				{
				GC.KeepAlive(this);
				return		0;
				}
			else if (radioButtonCam1.Checked)
				{
				GC.KeepAlive(this);
				return		1;
				}
			else if (radioButtonCam2.Checked)
				{
				GC.KeepAlive(this);
				return		2;
				}
			else if (radioButtonCam3.Checked)
				{
				GC.KeepAlive(this);
				return		3;
				}
			else if (radioButtonCam4.Checked)
				{
				GC.KeepAlive(this);
				return		4;
				}
			else if (radioButtonCam5.Checked)
				{
				GC.KeepAlive(this);
				return		5;
				}
			// With no radio button checked, camera 0 is used.
			return 0;
		}

	   	//==============================================
		// Save calibration settings to disk
	   	//==============================================
		private void saveActiveCameraToolStripMenuItem_Click(object sender, EventArgs e)
			{
			DialogResult dr		= MessageBox.Show("Operation will overwrite the existing file - proceed?", "Confirm", MessageBoxButtons.YesNo);

			if (dr == DialogResult.Yes)
				{
				// Only the active camera is written after confirmation. The GUI is then refreshed
				// from it.
				int camera_id	= getActiveCamId();
				Module1.pcvSaveCamera((uint)camera_id);
				setActiveCamGUI(camera_id);
				}
			}

		private void saveAllCamerasToolStripMenuItem_Click(object sender, EventArgs e)
			{
			DialogResult dr		= MessageBox.Show("Operation will overwrite the existing file(s) - proceed?", "Confirm", MessageBoxButtons.YesNo);

			if (dr == DialogResult.Yes)
				{
			    CheckBox[] chbArray							= getCameraEnableCheckBoxes();

			    int camIdx									= 0;
                if (camIdx < chbArray.Length)
                    {
			        do
                        {
			            // This tests Enabled, not Checked: every camera whose checkbox is usable
			            // is saved, even if it is unticked.
			            if (chbArray[camIdx].Enabled)
                            Module1.pcvSaveCamera((uint)camIdx);
			            camIdx                              += 1;
                        } while (camIdx < chbArray.Length);
			        }
			    }

			GC.KeepAlive(this);
			}

	   	//==============================================
		// Adjustment steps selector
	   	//==============================================
		private void comboBoxAdjustmentRange_SelectedIndexChanged(object sender, EventArgs e)
			{
			getCameraEnableCheckBoxes();

			// A new step size takes effect right away: the sliders show the active camera's
			// adjustments at the new step, which leaves the adjustments as they are.
			int camera_id				= getActiveCamId();

			setActiveCamGUI(camera_id);

			renderPCV(true);
			}

        private double getAdjustmentRange()
			{
			double extRange;

			// With no selection, SelectedIndex is -1 and the default applies, which is the same as
			// the coarse step.
			switch (comboBoxAdjustmentRange.SelectedIndex)
				{
				case 0:
					extRange = 2e-3;				// fine step size XYZ k: 0.002 m
					break;
				case 1:
					extRange = 1e-2;				// medium step size XYZ k: 0.01 m
					break;
				case 2:
					extRange = 2.5e-2;  			// coarse step size XYZ k: 0.025 m
					break;
				case 3:
					extRange = 5e-2;				// jump step size XYZ k: 0.05 m
					break;
				default:
					extRange = 2.5e-2;
					break;
				}

			GC.KeepAlive(this);

			return extRange;
			}

        private double getAdjustmentRangePP()
			{
			double ppRange;

			// With no selection, the default of 1.0 pixel is used, the same as coarse.
			switch (comboBoxAdjustmentRangePP.SelectedIndex)
				{
				case 0:
					ppRange = 0.1;					// fine step size PP: 0.1 pixels
					break;
				case 1:
					ppRange = 0.5;					// medium step size PP: 0.5 pixels
					break;
				case 2:
					ppRange = 1.0;					// coarse step size PP: 1.0 pixels
					break;
				case 3:
					ppRange = 2.0;					// jump step size PP: 2.0 pixels
					break;
				default:
					ppRange = 1.0;
					break;
				}
			GC.KeepAlive(this);
			return ppRange;
			}

		private double getAdjustmentRangeLA()
			{
			double laRange;

			// With no selection, the default of 0.03 m is used, the same as coarse.
			switch (comboBoxAdjustmentRangeLever.SelectedIndex)
				{
				case 0:
					laRange = 0.001;					// fine step size LA: 0.001 m (1 mm)
					break;
				case 1:
					laRange = 0.01;						// medium step size LA: 0.01 m (10 mm)
					break;
				case 2:
					laRange = 0.03;						// coarse step size LA: 0.03 m (30 mn)
					break;
				case 3:
					laRange = 0.1;						// jump step size LA: 0.1 m (100 mm)
					break;
				default:
					laRange = 0.03;
					break;
				}

			GC.KeepAlive(this);
			return laRange;
			}

	   	//==============================================
		// Clamp track-bars that hit the minimum/maximum boundaries of the range
	   	//==============================================
		private bool clampRange(TrackBar slider, int value)
		{
			// Returns true when the value had to be clamped. For example, 120 on a 0 to 100 slider
			// sets 100 and returns true.
			bool rangeAdjusted			= false;			// Has the range been changed, but not the slider?

			if (value > slider.Maximum){
				value					= slider.Maximum;
				rangeAdjusted			= true;
			}
			if (value < slider.Minimum){
				value					= slider.Minimum;
				rangeAdjusted			= true;
			}

			// The value is clamped before assignment because TrackBar.Value throws outside Minimum
			// to Maximum.
			slider.Value				= value;
			GC.KeepAlive(this);
			return						rangeAdjusted;
		}

	   	//==============================================
		// Support for mouse rubber band drag operations
	   	//==============================================
		unsafe private void getDigitizingMode(bool* stdMouse, bool* centerMouse, bool* stealthMouse, bool* companionMouse, MouseEventArgs e)
		{
			// Bare bones simple distance measurement mode
			*stdMouse				= (!lockedCenteredModeToolStripMenuItem.Checked && !SM);

			// Add the check for the third push to yield
			*centerMouse			= lockedCenteredModeToolStripMenuItem.Checked;

			// Triple click enables stealth mode digitizing
			bool triplet			= (e.Clicks == 3);
			*stealthMouse			= triplet;
			*companionMouse			= ((SM == true) && (!triplet));
		}

	   	//==============================================
		// Timestamp filter
	   	//==============================================
		private void trackBarTimeStamp_Scroll(object sender, EventArgs e)
		{
			renderPCV(true);
		}

		private void checkBoxTimeStamp_CheckedChanged(object sender, EventArgs e)
		{
			// Switching the filter on also applies the current slider position through the scroll
			// handler. Switching it off redraws without the filter.
			if (this.checkBoxTimeStamp.Checked){
				this.trackBarTimeStamp.Enabled		= true;
				trackBarTimeStamp_Scroll(sender, e);
			}
			else{
				this.trackBarTimeStamp.Enabled		= false;
				renderPCV(true);
			}
		}

		private void centeredVMouseModeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			centeredVMouseModeToolStripMenuItem.Checked = !centeredVMouseModeToolStripMenuItem.Checked;
			GC.KeepAlive(this);
		}

		private void trackBarDeltaZ_Scroll(object sender, EventArgs e)
		{
			// The slider is in millimetres. The value is shown, stored in settings and marked for
			// saving, but nothing is rendered here.
			int dz = trackBarDeltaZ.Value;
			string tag = "mm";
			labelDeltaZ.Text = "DeltaZ " + dz + tag;
			settings.deltaZ = dz;
			settings.needSave = true;
		}

		private void contextMenuStrip1_Closed(object sender, ToolStripDropDownClosedEventArgs e)
		{
			cursorMenuOpen = false;
		}

		private void buttonResetAdjustmentsLens_Click(object sender, EventArgs e)
		{
			// All five lens sliders go back to 500. One scroll call then applies them, because the
			// handler is assumed to read every slider.
			trackBarF1.Value = trackBarF2.Value = trackBarF3.Value = trackBarF4.Value = trackBarF5.Value = 500;
			trackBarFx_Scroll(sender, e);
		}

		private unsafe void featureSelectionToolStripMenuItem_Click(object sender, EventArgs e)
			{
			Module1.pcvOpenFeatureDlg();
			GC.KeepAlive(this);
			}

		private unsafe void setScannerFrequencyToolStripMenuItem_Click(object sender, EventArgs e)
			{
			// using disposes the dialog after it closes modally.
			using (ScannerFrequency frequencyDlg = new ScannerFrequency ())
				{
				frequencyDlg.textBoxScannerFreq1.Text = Convert.ToString(scannerFrequency_Hz);
				double frequency;
				if (frequencyDlg.ShowDialog() == DialogResult.OK && double.TryParse(frequencyDlg.textBoxScannerFreq1.Text, out frequency))
					scannerFrequency_Hz = frequency;
				}
			GC.KeepAlive(this);
		}

		private void interval5ToolStripMenuItem_Click(object sender, EventArgs e)
		{

		}

		private void interval8ToolStripMenuItem1_Click(object sender, EventArgs e)
		{

		}


		#endregion
		}
	}
