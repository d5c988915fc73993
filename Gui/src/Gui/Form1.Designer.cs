using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Gui
{
    public partial class Form1 : Form
    {
        #region private void InitializeComponent()
        /// <summary>
        /// Every control is created here first, so the Part2 to Part5 calls must stay last.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.pointCoordinatesLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripProgressLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelCoordinates = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.playbackARecordingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCreateProjectFromLAS = new System.Windows.Forms.ToolStripMenuItem();
            this.ConvertTerraScanProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.loadPreviousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.attachPTCfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.attachTrajectoryFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setScannerFrequencyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importTexturedModelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemClassificationMask = new System.Windows.Forms.ToolStripMenuItem();
            this.channelsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noColoringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.densityCrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.surfaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eigenvaluesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.elevationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.surfaceWithElevationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.distanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.distanceWithSurfelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.terraScanNormalVectorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.classificationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.classificationWithIntensityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.intensityAdjustedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.averageIntensityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timeStampToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trajectoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rGBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.averageRGBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rGBIntensityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.surfaceWithRGBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.qRDSUrfaceWithRGBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.terraScanGroupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupsWithIntensityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupsWithRGBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupsWithSurfelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupsWithGaussianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.debugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.assignedImagesWithSurfelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gaussianSplatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gaussianSHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gaussianHQToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gaussianSurfelToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.transparentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.createMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eigenvalueChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.classificationChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.elevationChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.intensityChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rGBChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.terraScanGoupsChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.terraScanNormalVectorChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timeStampChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trajectoryChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.densityCrChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.surfaceChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.averageIntensityChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.averageRGBChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.edgeChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectivityChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kDistanceChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.distanceChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gaussianSplatChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gaussianSHChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gaussianHQChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gaussianSurfelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reconvertProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.attachTerraPhotoMissionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detachMissionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.commitImageIndexChangesToTerraScanProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.saveActiveCameraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAllCamerasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearActiveCameraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vectorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importObjModelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importSurfaceModelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearModelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importRawTetrahedrawModelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearSelectionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mergeSelectedGroupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetCurrentSplitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitCurrentGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.classifySelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.classificationVisibilityUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commitClassificationChangesToTerraScanProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commitGroupChangesToTerraScanProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.featureSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveRecordedPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.identifyShapeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportAllShapesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importShapesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createVisualizationTrajectoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectShapeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.digitizeModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.singlePointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.chainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closedChainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.offsetElementZToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.openPolygonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filledPolygonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interpretPointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.betweenLastTwoPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importShapeFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importTetraHedraModelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.convertRawModelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reverseOrderOfVerticesshiftRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.measurementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.areaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xYProjectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.surfaceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.angleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renderingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hiresStillImageRenderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.treeOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noTextureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reverseSideColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dimmedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cameraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lockHorizonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recordViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recordResetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.takeASnapshotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createAHiresSnapshotiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.attachToTrajectoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detachToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reattachToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fitViewdclickWheelButtonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetZoomAndPerspectiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.useTopDownViewOnAttachToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.automaticMovementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.positionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defineCrossSectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defineMappingCrossSectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toggleToolbarshiftescToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lockElevationToPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setFrontClipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setBackClipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetClipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toggleMenubarVisibilityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.controlsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mouseWheelOperationModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.elevationHighlightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enterCenteredMouseOperationModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.telemetryInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.projectInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.debugToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.enableProgilingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getTrianglesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stripIndexesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadImagelistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interval5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interval8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interval8ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.interval10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.invokeDebugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.trackBarPointSize = new System.Windows.Forms.TrackBar();
            this.trackBarMovementSpeed = new System.Windows.Forms.TrackBar();
            this.tabLayers = new System.Windows.Forms.TabControl();
            this.tabPageDisplay = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBoxFitView = new System.Windows.Forms.GroupBox();
            this.comboBoxScene = new System.Windows.Forms.ComboBox();
            this.comboBoxOrientation = new System.Windows.Forms.ComboBox();
            this.buttonFit = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.radioButtonRenderingFine = new System.Windows.Forms.RadioButton();
            this.radioButtonRenderingStandard = new System.Windows.Forms.RadioButton();
            this.radioButtonRenderingFast = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.trackBarRenderingContrast = new System.Windows.Forms.TrackBar();
            this.radioButtonContrastStrong = new System.Windows.Forms.RadioButton();
            this.radioButtonContrastMedium = new System.Windows.Forms.RadioButton();
            this.radioButtonContrastOff = new System.Windows.Forms.RadioButton();
            this.groupBoxCamera = new System.Windows.Forms.GroupBox();
            this.button05X = new System.Windows.Forms.Button();
            this.button2X = new System.Windows.Forms.Button();
            this.button1X = new System.Windows.Forms.Button();
            this.labelScale = new System.Windows.Forms.Label();
            this.radioButtonCameraOn = new System.Windows.Forms.RadioButton();
            this.trackBarZoom = new System.Windows.Forms.TrackBar();
            this.radioButtonCameraOff = new System.Windows.Forms.RadioButton();
            this.groupBoxStereo = new System.Windows.Forms.GroupBox();
            this.label36 = new System.Windows.Forms.Label();
            this.radioButtonStereoStatic = new System.Windows.Forms.RadioButton();
            this.trackBarZeroDistance = new System.Windows.Forms.TrackBar();
            this.radioButtonStereoOff = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.radioButtonStereoAuto = new System.Windows.Forms.RadioButton();
            this.trackBarStereoDistance = new System.Windows.Forms.TrackBar();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.comboBoxLines = new System.Windows.Forms.ComboBox();
            this.comboBoxShapes = new System.Windows.Forms.ComboBox();
            this.comboBoxCursor = new System.Windows.Forms.ComboBox();
            this.tabPageChannel = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel12 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBoxSurface = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.trackBarGroundLevel = new System.Windows.Forms.TrackBar();
            this.trackBarGroundGradientContrast = new System.Windows.Forms.TrackBar();
            this.trackBarGammaIntensity = new System.Windows.Forms.TrackBar();
            this.groupBoxRGB = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.trackBarSaturation = new System.Windows.Forms.TrackBar();
            this.label17 = new System.Windows.Forms.Label();
            this.trackBarIntensityLowLimit = new System.Windows.Forms.TrackBar();
            this.groupBoxRGBI = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.trackBarTransparency = new System.Windows.Forms.TrackBar();
            this.buttonFocusClass = new System.Windows.Forms.Button();
            this.comboBoxHighlightColor = new System.Windows.Forms.ComboBox();
            this.labelLuminositySource = new System.Windows.Forms.Label();
            this.trackBarRgbIntensityRatio = new System.Windows.Forms.TrackBar();
            this.groupBoxGeometry = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.trackBarLimitSurfelSize = new System.Windows.Forms.TrackBar();
            this.groupBoxDensityClip = new System.Windows.Forms.GroupBox();
            this.labelClip = new System.Windows.Forms.Label();
            this.trackBarDensity = new System.Windows.Forms.TrackBar();
            this.groupBoxElevation = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.trackBarStartElevation = new System.Windows.Forms.TrackBar();
            this.textBoxStartElevation = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.trackBarElevationEnd = new System.Windows.Forms.TrackBar();
            this.textBoxEndElevation = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBoxDistance = new System.Windows.Forms.GroupBox();
            this.labelDistanceClip = new System.Windows.Forms.Label();
            this.trackBarDistance = new System.Windows.Forms.TrackBar();
            this.tabPageUser = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.labelIPD_mm = new System.Windows.Forms.Label();
            this.trackBarIPD = new System.Windows.Forms.TrackBar();
            this.label25 = new System.Windows.Forms.Label();
            this.trackBarNearClip = new System.Windows.Forms.TrackBar();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.trackBarQuality = new System.Windows.Forms.TrackBar();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.buttonDeriveCurb = new System.Windows.Forms.Button();
            this.checkBoxUpwardsLeft = new System.Windows.Forms.CheckBox();
            this.checkBoxAdjust4dz = new System.Windows.Forms.CheckBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.textBoxOffsetSlope = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.textBoxOffsetFixedZ = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.textBoxOffsetFixedX = new System.Windows.Forms.TextBox();
            this.labelDeltaZ = new System.Windows.Forms.Label();
            this.trackBarDeltaZ = new System.Windows.Forms.TrackBar();
            this.label26 = new System.Windows.Forms.Label();
            this.trackBarLabelSize = new System.Windows.Forms.TrackBar();
            this.tabPageTrj = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.comboBoxTrj = new System.Windows.Forms.ComboBox();
            this.buttonTrjDetach = new System.Windows.Forms.Button();
            this.buttonTrjAttach = new System.Windows.Forms.Button();
            this.tabPageCameras = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.textBoxRasterPixSize_mm = new System.Windows.Forms.TextBox();
            this.radioButtonCam5 = new System.Windows.Forms.RadioButton();
            this.radioButtonCam4 = new System.Windows.Forms.RadioButton();
            this.buttonImageFlush = new System.Windows.Forms.Button();
            this.radioButtonCam3 = new System.Windows.Forms.RadioButton();
            this.radioButtonCam2 = new System.Windows.Forms.RadioButton();
            this.radioButtonCam1 = new System.Windows.Forms.RadioButton();
            this.radioButtonCam0 = new System.Windows.Forms.RadioButton();
            this.checkBoxCam5 = new System.Windows.Forms.CheckBox();
            this.checkBoxCam4 = new System.Windows.Forms.CheckBox();
            this.checkBoxCam3 = new System.Windows.Forms.CheckBox();
            this.checkBoxCam2 = new System.Windows.Forms.CheckBox();
            this.checkBoxCam1 = new System.Windows.Forms.CheckBox();
            this.checkBoxCam0 = new System.Windows.Forms.CheckBox();
            this.tabPageImages = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.labelLeverZ = new System.Windows.Forms.Label();
            this.labelLeverY = new System.Windows.Forms.Label();
            this.labelLeverX = new System.Windows.Forms.Label();
            this.buttonApplyLever = new System.Windows.Forms.Button();
            this.comboBoxAdjustmentRangeLever = new System.Windows.Forms.ComboBox();
            this.trackBarLeverZ = new System.Windows.Forms.TrackBar();
            this.buttonResetAdjustmentsLever = new System.Windows.Forms.Button();
            this.trackBarLeverY = new System.Windows.Forms.TrackBar();
            this.trackBarLeverX = new System.Windows.Forms.TrackBar();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.buttonCenterPZ = new System.Windows.Forms.Button();
            this.buttonCenterPY = new System.Windows.Forms.Button();
            this.buttonCenterPX = new System.Windows.Forms.Button();
            this.buttonApplyPrincipalPointCorrection = new System.Windows.Forms.Button();
            this.comboBoxAdjustmentRangePP = new System.Windows.Forms.ComboBox();
            this.trackBarDz = new System.Windows.Forms.TrackBar();
            this.buttonResetAdjustmentPP = new System.Windows.Forms.Button();
            this.trackBarDy = new System.Windows.Forms.TrackBar();
            this.trackBarDx = new System.Windows.Forms.TrackBar();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.buttonCenterPitch = new System.Windows.Forms.Button();
            this.buttonCenterRoll = new System.Windows.Forms.Button();
            this.buttonCenterHeading = new System.Windows.Forms.Button();
            this.buttonApplyAttitudeCorr = new System.Windows.Forms.Button();
            this.buttonResetAdjustment = new System.Windows.Forms.Button();
            this.comboBoxAdjustmentRange = new System.Windows.Forms.ComboBox();
            this.trackBarPitch = new System.Windows.Forms.TrackBar();
            this.trackBarRoll = new System.Windows.Forms.TrackBar();
            this.trackBarHeading = new System.Windows.Forms.TrackBar();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.trackBarRMix = new System.Windows.Forms.TrackBar();
            this.tabPageCameraAdjustment = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.buttonApplyLens = new System.Windows.Forms.Button();
            this.buttonResetAdjustmentsLens = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.textBoxP2 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.textBoxP1 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.textBoxA5 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.textBoxA3 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBoxR0 = new System.Windows.Forms.TextBox();
            this.trackBarF4 = new System.Windows.Forms.TrackBar();
            this.trackBarF5 = new System.Windows.Forms.TrackBar();
            this.trackBarF3 = new System.Windows.Forms.TrackBar();
            this.trackBarF2 = new System.Windows.Forms.TrackBar();
            this.checkBoxBorders = new System.Windows.Forms.CheckBox();
            this.trackBarBorders = new System.Windows.Forms.TrackBar();
            this.trackBarF1 = new System.Windows.Forms.TrackBar();
            this.checkBoxTimeStamp = new System.Windows.Forms.CheckBox();
            this.trackBarTimeStamp = new System.Windows.Forms.TrackBar();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.label8 = new System.Windows.Forms.Label();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.trackBar3 = new System.Windows.Forms.TrackBar();
            this.label9 = new System.Windows.Forms.Label();
            this.trackBar4 = new System.Windows.Forms.TrackBar();
            this.label11 = new System.Windows.Forms.Label();
            this.trackBar5 = new System.Windows.Forms.TrackBar();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.trackBar6 = new System.Windows.Forms.TrackBar();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.trackBar7 = new System.Windows.Forms.TrackBar();
            this.label16 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.enableSnapOnClassToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableSnapOnClassToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.imageSelectionModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.assignImageToSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.createElementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modifyElementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.fullScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.centeredSMouseModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.centeredVMouseModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lockedCenteredModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.dynamicCSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defineCrossSectionToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultCrossSectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSetDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPointSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarMovementSpeed)).BeginInit();
            this.tabLayers.SuspendLayout();
            this.tabPageDisplay.SuspendLayout();
            this.flowLayoutPanel10.SuspendLayout();
            this.groupBoxFitView.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRenderingContrast)).BeginInit();
            this.groupBoxCamera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZoom)).BeginInit();
            this.groupBoxStereo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZeroDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarStereoDistance)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.tabPageChannel.SuspendLayout();
            this.flowLayoutPanel12.SuspendLayout();
            this.groupBoxSurface.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGroundLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGroundGradientContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGammaIntensity)).BeginInit();
            this.groupBoxRGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSaturation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarIntensityLowLimit)).BeginInit();
            this.groupBoxRGBI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTransparency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRgbIntensityRatio)).BeginInit();
            this.groupBoxGeometry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLimitSurfelSize)).BeginInit();
            this.groupBoxDensityClip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDensity)).BeginInit();
            this.groupBoxElevation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarStartElevation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarElevationEnd)).BeginInit();
            this.groupBoxDistance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDistance)).BeginInit();
            this.tabPageUser.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarIPD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarNearClip)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarQuality)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDeltaZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLabelSize)).BeginInit();
            this.tabPageTrj.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPageCameras.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabPageImages.SuspendLayout();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLeverZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLeverY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLeverX)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDx)).BeginInit();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRoll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarHeading)).BeginInit();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRMix)).BeginInit();
            this.tabPageCameraAdjustment.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarF4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarF5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarF3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarF2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBorders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarF1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTimeStamp)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar5)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pointCoordinatesLabel,
            this.toolStripProgressBar1,
            this.toolStripProgressLabel,
            this.toolStripStatusLabelCoordinates});
            this.statusStrip1.Location = new System.Drawing.Point(0, 942);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(3, 0, 21, 0);
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.statusStrip1.Size = new System.Drawing.Size(1677, 32);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // pointCoordinatesLabel
            // 
            this.pointCoordinatesLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pointCoordinatesLabel.Name = "pointCoordinatesLabel";
            this.pointCoordinatesLabel.Size = new System.Drawing.Size(0, 25);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(750, 37);
            this.toolStripProgressBar1.Step = 1;
            this.toolStripProgressBar1.ToolTipText = "Click on the progress bar to interrupt operation";
            this.toolStripProgressBar1.Visible = false;
            this.toolStripProgressBar1.Click += new System.EventHandler(this.toolStripProgressBar1_Click);
            // 
            // toolStripProgressLabel
            // 
            this.toolStripProgressLabel.Name = "toolStripProgressLabel";
            this.toolStripProgressLabel.Size = new System.Drawing.Size(200, 25);
            this.toolStripProgressLabel.Text = "Click on Bar to Interrupt";
            this.toolStripProgressLabel.Visible = false;
            // 
            // toolStripStatusLabelCoordinates
            // 
            this.toolStripStatusLabelCoordinates.Name = "toolStripStatusLabelCoordinates";
            this.toolStripStatusLabelCoordinates.Padding = new System.Windows.Forms.Padding(0, 0, 100, 0);
            this.toolStripStatusLabelCoordinates.Size = new System.Drawing.Size(154, 25);
            this.toolStripStatusLabelCoordinates.Text = "N E Z";
            this.toolStripStatusLabelCoordinates.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // menuStrip1
            // 
            this.menuStrip1.GripMargin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFile,
            this.imagesToolStripMenuItem,
            this.vectorsToolStripMenuItem,
            this.groupsToolStripMenuItem,
            this.pointsToolStripMenuItem,
            this.measurementsToolStripMenuItem,
            this.renderingToolStripMenuItem,
            this.cameraToolStripMenuItem,
            this.controlsToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.debugToolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1677, 36);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItemFile
            // 
            this.toolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.playbackARecordingToolStripMenuItem,
            this.toolStripMenuItemCreateProjectFromLAS,
            this.ConvertTerraScanProjectToolStripMenuItem,
            this.toolStripMenuItem1,
            this.importTexturedModelToolStripMenuItem,
            this.toolStripSeparator5,
            this.toolStripMenuItemClassificationMask,
            this.channelsMenuItem,
            this.toolStripSeparator1,
            this.createMenuItem,
            this.updateToolStripMenuItem,
            this.toolStripSeparator3,
            this.settingsToolStripMenuItem,
            this.toolStripSeparator4,
            this.exitToolStripMenuItem});
            this.toolStripMenuItemFile.Name = "toolStripMenuItemFile";
            this.toolStripMenuItemFile.Size = new System.Drawing.Size(54, 30);
            this.toolStripMenuItemFile.Text = "File";
            // 
            // playbackARecordingToolStripMenuItem
            // 
            this.playbackARecordingToolStripMenuItem.Name = "playbackARecordingToolStripMenuItem";
            this.playbackARecordingToolStripMenuItem.Size = new System.Drawing.Size(453, 34);
            this.playbackARecordingToolStripMenuItem.Text = "Playback a Recording";
            this.playbackARecordingToolStripMenuItem.Visible = false;
            this.playbackARecordingToolStripMenuItem.Click += new System.EventHandler(this.playbackARecordingToolStripMenuItem_Click);
            // 
            // toolStripMenuItemCreateProjectFromLAS
            // 
            this.toolStripMenuItemCreateProjectFromLAS.Name = "toolStripMenuItemCreateProjectFromLAS";
            this.toolStripMenuItemCreateProjectFromLAS.Size = new System.Drawing.Size(453, 34);
            this.toolStripMenuItemCreateProjectFromLAS.Text = "Create Project from LAS or Fast Binary Files";
            this.toolStripMenuItemCreateProjectFromLAS.Click += new System.EventHandler(this.toolStripMenuItemCreateProjectFromLAS_Click);
            // 
            // ConvertTerraScanProjectToolStripMenuItem
            // 
            this.ConvertTerraScanProjectToolStripMenuItem.Name = "ConvertTerraScanProjectToolStripMenuItem";
            this.ConvertTerraScanProjectToolStripMenuItem.Size = new System.Drawing.Size(453, 34);
            this.ConvertTerraScanProjectToolStripMenuItem.Text = "Open/Convert TerraScan Project";
            this.ConvertTerraScanProjectToolStripMenuItem.Click += new System.EventHandler(this.ConvertTerraScanProjectToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadPreviousToolStripMenuItem,
            this.loadToolStripMenuItem,
            this.saveToolStripMenuItem1,
            this.saveAsToolStripMenuItem,
            this.attachPTCfileToolStripMenuItem,
            this.attachTrajectoryFolderToolStripMenuItem,
            this.setScannerFrequencyToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(453, 34);
            this.toolStripMenuItem1.Text = "Session";
            // 
            // loadPreviousToolStripMenuItem
            // 
            this.loadPreviousToolStripMenuItem.Name = "loadPreviousToolStripMenuItem";
            this.loadPreviousToolStripMenuItem.Size = new System.Drawing.Size(300, 34);
            this.loadPreviousToolStripMenuItem.Text = "Load Previous";
            this.loadPreviousToolStripMenuItem.Click += new System.EventHandler(this.loadPreviousToolStripMenuItem_Click);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(300, 34);
            this.loadToolStripMenuItem.Text = "Load";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem1
            // 
            this.saveToolStripMenuItem1.Name = "saveToolStripMenuItem1";
            this.saveToolStripMenuItem1.Size = new System.Drawing.Size(300, 34);
            this.saveToolStripMenuItem1.Text = "Save";
            this.saveToolStripMenuItem1.Click += new System.EventHandler(this.saveToolStripMenuItem1_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(300, 34);
            this.saveAsToolStripMenuItem.Text = "Save as";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // attachPTCfileToolStripMenuItem
            // 
            this.attachPTCfileToolStripMenuItem.Name = "attachPTCfileToolStripMenuItem";
            this.attachPTCfileToolStripMenuItem.Size = new System.Drawing.Size(300, 34);
            this.attachPTCfileToolStripMenuItem.Text = "Attach PTC -file";
            this.attachPTCfileToolStripMenuItem.Click += new System.EventHandler(this.attachPTCfileToolStripMenuItem_Click);
            // 
            // attachTrajectoryFolderToolStripMenuItem
            // 
            this.attachTrajectoryFolderToolStripMenuItem.Name = "attachTrajectoryFolderToolStripMenuItem";
            this.attachTrajectoryFolderToolStripMenuItem.Size = new System.Drawing.Size(300, 34);
            this.attachTrajectoryFolderToolStripMenuItem.Text = "Attach Trajectory Folder";
            this.attachTrajectoryFolderToolStripMenuItem.Click += new System.EventHandler(this.attachTrajectoryFolderToolStripMenuItem_Click);
            // 
            // setScannerFrequencyToolStripMenuItem
            // 
            this.setScannerFrequencyToolStripMenuItem.Name = "setScannerFrequencyToolStripMenuItem";
            this.setScannerFrequencyToolStripMenuItem.Size = new System.Drawing.Size(300, 34);
            this.setScannerFrequencyToolStripMenuItem.Text = "Set Scanner Frequency";
            this.setScannerFrequencyToolStripMenuItem.Click += new System.EventHandler(this.setScannerFrequencyToolStripMenuItem_Click);
            // 
            // importTexturedModelToolStripMenuItem
            // 
            this.importTexturedModelToolStripMenuItem.Name = "importTexturedModelToolStripMenuItem";
            this.importTexturedModelToolStripMenuItem.Size = new System.Drawing.Size(453, 34);
            this.importTexturedModelToolStripMenuItem.Text = "Import Textured Model";
            this.importTexturedModelToolStripMenuItem.Visible = false;
            this.importTexturedModelToolStripMenuItem.Click += new System.EventHandler(this.importTexturedModelToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(450, 6);
            // 
            // toolStripMenuItemClassificationMask
            // 
            this.toolStripMenuItemClassificationMask.Name = "toolStripMenuItemClassificationMask";
            this.toolStripMenuItemClassificationMask.Size = new System.Drawing.Size(453, 34);
            this.toolStripMenuItemClassificationMask.Text = "Classification Visibility";
            this.toolStripMenuItemClassificationMask.Click += new System.EventHandler(this.toolStripMenuItemClassificationMask_Click);
            // 
            // channelsMenuItem
            // 
            this.channelsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noColoringToolStripMenuItem,
            this.densityCrToolStripMenuItem,
            this.surfaceToolStripMenuItem,
            this.eigenvaluesToolStripMenuItem,
            this.elevationToolStripMenuItem,
            this.surfaceWithElevationToolStripMenuItem,
            this.distanceToolStripMenuItem,
            this.distanceWithSurfelToolStripMenuItem,
            this.terraScanNormalVectorToolStripMenuItem,
            this.toolStripSeparator7,
            this.classificationToolStripMenuItem,
            this.classificationWithIntensityToolStripMenuItem,
            this.intensityAdjustedToolStripMenuItem,
            this.averageIntensityToolStripMenuItem,
            this.timeStampToolStripMenuItem,
            this.trajectoryToolStripMenuItem,
            this.rGBToolStripMenuItem,
            this.averageRGBToolStripMenuItem,
            this.rGBIntensityToolStripMenuItem,
            this.surfaceWithRGBToolStripMenuItem,
            this.qRDSUrfaceWithRGBToolStripMenuItem,
            this.terraScanGroupsToolStripMenuItem,
            this.groupsWithIntensityToolStripMenuItem,
            this.groupsWithRGBToolStripMenuItem,
            this.groupsWithSurfelToolStripMenuItem,
            this.groupsWithGaussianToolStripMenuItem,
            this.debugToolStripMenuItem,
            this.assignedImagesWithSurfelToolStripMenuItem,
            this.gaussianSplatToolStripMenuItem,
            this.gaussianSHToolStripMenuItem,
            this.gaussianHQToolStripMenuItem,
            this.gaussianSurfelToolStripMenuItem1,
            this.transparentToolStripMenuItem});
            this.channelsMenuItem.Name = "channelsMenuItem";
            this.channelsMenuItem.Size = new System.Drawing.Size(453, 34);
            this.channelsMenuItem.Text = "Channels";
            // 
            // noColoringToolStripMenuItem
            // 
            this.noColoringToolStripMenuItem.Name = "noColoringToolStripMenuItem";
            this.noColoringToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.noColoringToolStripMenuItem.Text = "No Color";
            this.noColoringToolStripMenuItem.Click += new System.EventHandler(this.intensityRawToolStripMenuItem_Click);
            // 
            // densityCrToolStripMenuItem
            // 
            this.densityCrToolStripMenuItem.Name = "densityCrToolStripMenuItem";
            this.densityCrToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.densityCrToolStripMenuItem.Text = "Local Density";
            this.densityCrToolStripMenuItem.Click += new System.EventHandler(this.densityCrToolStripMenuItem_Click);
            // 
            // surfaceToolStripMenuItem
            // 
            this.surfaceToolStripMenuItem.Name = "surfaceToolStripMenuItem";
            this.surfaceToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.surfaceToolStripMenuItem.Text = "Surface";
            this.surfaceToolStripMenuItem.Click += new System.EventHandler(this.surfaceToolStripMenuItem_Click);
            // 
            // eigenvaluesToolStripMenuItem
            // 
            this.eigenvaluesToolStripMenuItem.Name = "eigenvaluesToolStripMenuItem";
            this.eigenvaluesToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.eigenvaluesToolStripMenuItem.Text = "Surfel";
            this.eigenvaluesToolStripMenuItem.Click += new System.EventHandler(this.eigenvaluesToolStripMenuItem_Click);
            // 
            // elevationToolStripMenuItem
            // 
            this.elevationToolStripMenuItem.Name = "elevationToolStripMenuItem";
            this.elevationToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.elevationToolStripMenuItem.Text = "Elevation";
            this.elevationToolStripMenuItem.Click += new System.EventHandler(this.elevationToolStripMenuItem_Click);
            // 
            // surfaceWithElevationToolStripMenuItem
            // 
            this.surfaceWithElevationToolStripMenuItem.Name = "surfaceWithElevationToolStripMenuItem";
            this.surfaceWithElevationToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.surfaceWithElevationToolStripMenuItem.Text = "Elevation with Surface";
            this.surfaceWithElevationToolStripMenuItem.Click += new System.EventHandler(this.surfaceWithElevationToolStripMenuItem_Click);
            // 
            // distanceToolStripMenuItem
            // 
            this.distanceToolStripMenuItem.Name = "distanceToolStripMenuItem";
            this.distanceToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.distanceToolStripMenuItem.Text = "Distance";
            this.distanceToolStripMenuItem.Click += new System.EventHandler(this.distanceToolStripMenuItem_Click);
            // 
            // distanceWithSurfelToolStripMenuItem
            // 
            this.distanceWithSurfelToolStripMenuItem.Name = "distanceWithSurfelToolStripMenuItem";
            this.distanceWithSurfelToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.distanceWithSurfelToolStripMenuItem.Text = "Distance with Surfel";
            this.distanceWithSurfelToolStripMenuItem.Visible = false;
            this.distanceWithSurfelToolStripMenuItem.Click += new System.EventHandler(this.distanceWithSurfelToolStripMenuItem_Click);
            // 
            // terraScanNormalVectorToolStripMenuItem
            // 
            this.terraScanNormalVectorToolStripMenuItem.Name = "terraScanNormalVectorToolStripMenuItem";
            this.terraScanNormalVectorToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.terraScanNormalVectorToolStripMenuItem.Text = "TerraScan Normal Vector";
            this.terraScanNormalVectorToolStripMenuItem.Click += new System.EventHandler(this.terraScanNormalVectorToolStripMenuItem1_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(358, 6);
            // 
            // classificationToolStripMenuItem
            // 
            this.classificationToolStripMenuItem.Name = "classificationToolStripMenuItem";
            this.classificationToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.classificationToolStripMenuItem.Text = "Classification";
            this.classificationToolStripMenuItem.Click += new System.EventHandler(this.classificationToolStripMenuItem_Click);
            // 
            // classificationWithIntensityToolStripMenuItem
            // 
            this.classificationWithIntensityToolStripMenuItem.Name = "classificationWithIntensityToolStripMenuItem";
            this.classificationWithIntensityToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.classificationWithIntensityToolStripMenuItem.Text = "Classification with Intensity";
            this.classificationWithIntensityToolStripMenuItem.Click += new System.EventHandler(this.classificaitonWithIntensityToolStripMenuItem_Click);
            // 
            // intensityAdjustedToolStripMenuItem
            // 
            this.intensityAdjustedToolStripMenuItem.Name = "intensityAdjustedToolStripMenuItem";
            this.intensityAdjustedToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.intensityAdjustedToolStripMenuItem.Text = "Intensity";
            this.intensityAdjustedToolStripMenuItem.Click += new System.EventHandler(this.intensityAdjustedToolStripMenuItem_Click);
            // 
            // averageIntensityToolStripMenuItem
            // 
            this.averageIntensityToolStripMenuItem.Name = "averageIntensityToolStripMenuItem";
            this.averageIntensityToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.averageIntensityToolStripMenuItem.Text = "Intensity Filtered";
            this.averageIntensityToolStripMenuItem.Click += new System.EventHandler(this.averageIntensityToolStripMenuItem_Click);
            // 
            // timeStampToolStripMenuItem
            // 
            this.timeStampToolStripMenuItem.Name = "timeStampToolStripMenuItem";
            this.timeStampToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.timeStampToolStripMenuItem.Text = "Time Stamp";
            this.timeStampToolStripMenuItem.Click += new System.EventHandler(this.timeStampToolStripMenuItem_Click);
            // 
            // trajectoryToolStripMenuItem
            // 
            this.trajectoryToolStripMenuItem.Name = "trajectoryToolStripMenuItem";
            this.trajectoryToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.trajectoryToolStripMenuItem.Text = "Trajectory";
            this.trajectoryToolStripMenuItem.Click += new System.EventHandler(this.trajectoryToolStripMenuItem_Click);
            // 
            // rGBToolStripMenuItem
            // 
            this.rGBToolStripMenuItem.Name = "rGBToolStripMenuItem";
            this.rGBToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.rGBToolStripMenuItem.Text = "RGB";
            this.rGBToolStripMenuItem.Click += new System.EventHandler(this.rGBToolStripMenuItem_Click);
            // 
            // averageRGBToolStripMenuItem
            // 
            this.averageRGBToolStripMenuItem.Name = "averageRGBToolStripMenuItem";
            this.averageRGBToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.averageRGBToolStripMenuItem.Text = "RGB Filtered";
            this.averageRGBToolStripMenuItem.Click += new System.EventHandler(this.averageRGBToolStripMenuItem_Click);
            // 
            // rGBIntensityToolStripMenuItem
            // 
            this.rGBIntensityToolStripMenuItem.Name = "rGBIntensityToolStripMenuItem";
            this.rGBIntensityToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.rGBIntensityToolStripMenuItem.Text = "RGB Intensity";
            this.rGBIntensityToolStripMenuItem.Click += new System.EventHandler(this.rGBIntensityChannelToolStripMenuItem1_Click);
            // 
            // surfaceWithRGBToolStripMenuItem
            // 
            this.surfaceWithRGBToolStripMenuItem.Name = "surfaceWithRGBToolStripMenuItem";
            this.surfaceWithRGBToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.surfaceWithRGBToolStripMenuItem.Text = "RGB with Surface";
            this.surfaceWithRGBToolStripMenuItem.Click += new System.EventHandler(this.surfaceWithRGBToolStripMenuItem_Click);
            // 
            // qRDSUrfaceWithRGBToolStripMenuItem
            // 
            this.qRDSUrfaceWithRGBToolStripMenuItem.Name = "qRDSUrfaceWithRGBToolStripMenuItem";
            this.qRDSUrfaceWithRGBToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.qRDSUrfaceWithRGBToolStripMenuItem.Text = "RGBI with Surfel";
            this.qRDSUrfaceWithRGBToolStripMenuItem.Click += new System.EventHandler(this.qRDSUrfaceWithRGBToolStripMenuItem_Click);
            // 
            // terraScanGroupsToolStripMenuItem
            // 
            this.terraScanGroupsToolStripMenuItem.Name = "terraScanGroupsToolStripMenuItem";
            this.terraScanGroupsToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.terraScanGroupsToolStripMenuItem.Text = "Groups";
            this.terraScanGroupsToolStripMenuItem.Click += new System.EventHandler(this.terraScanGroupsToolStripMenuItem_Click);
            // 
            // groupsWithIntensityToolStripMenuItem
            // 
            this.groupsWithIntensityToolStripMenuItem.Name = "groupsWithIntensityToolStripMenuItem";
            this.groupsWithIntensityToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.groupsWithIntensityToolStripMenuItem.Text = "Groups with Intensity";
            this.groupsWithIntensityToolStripMenuItem.Click += new System.EventHandler(this.groupsWithIntensityToolStripMenuItem_Click);
            // 
            // groupsWithRGBToolStripMenuItem
            // 
            this.groupsWithRGBToolStripMenuItem.Name = "groupsWithRGBToolStripMenuItem";
            this.groupsWithRGBToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.groupsWithRGBToolStripMenuItem.Text = "Groups with RGB";
            this.groupsWithRGBToolStripMenuItem.Click += new System.EventHandler(this.groupsWithRGBToolStripMenuItem_Click);
            // 
            // groupsWithSurfelToolStripMenuItem
            // 
            this.groupsWithSurfelToolStripMenuItem.Name = "groupsWithSurfelToolStripMenuItem";
            this.groupsWithSurfelToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.groupsWithSurfelToolStripMenuItem.Text = "Groups with Surfel";
            this.groupsWithSurfelToolStripMenuItem.Click += new System.EventHandler(this.groupsWithSurfelToolStripMenuItem_Click);
            // 
            // groupsWithGaussianToolStripMenuItem
            // 
            this.groupsWithGaussianToolStripMenuItem.Name = "groupsWithGaussianToolStripMenuItem";
            this.groupsWithGaussianToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.groupsWithGaussianToolStripMenuItem.Text = "Groups with Gaussian";
            this.groupsWithGaussianToolStripMenuItem.Click += new System.EventHandler(this.groupsWithGaussianToolStripMenuItem_Click);
            // 
            // debugToolStripMenuItem
            // 
            this.debugToolStripMenuItem.Name = "debugToolStripMenuItem";
            this.debugToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.debugToolStripMenuItem.Text = "Debug";
            this.debugToolStripMenuItem.Visible = false;
            this.debugToolStripMenuItem.Click += new System.EventHandler(this.debugToolStripMenuItem_Click);
            // 
            // assignedImagesWithSurfelToolStripMenuItem
            // 
            this.assignedImagesWithSurfelToolStripMenuItem.Name = "assignedImagesWithSurfelToolStripMenuItem";
            this.assignedImagesWithSurfelToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.assignedImagesWithSurfelToolStripMenuItem.Text = "Assigned Images with Surfel";
            this.assignedImagesWithSurfelToolStripMenuItem.Click += new System.EventHandler(this.assignedImagesWithSurfelToolStripMenuItem_Click);
            // 
            // gaussianSplatToolStripMenuItem
            // 
            this.gaussianSplatToolStripMenuItem.Name = "gaussianSplatToolStripMenuItem";
            this.gaussianSplatToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.gaussianSplatToolStripMenuItem.Text = "Gaussian Splat Spherical Colors";

            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
        #endregion
    }
}
