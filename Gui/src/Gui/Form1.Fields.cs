/*
 * Holds the state of the main window's partial class and no behavior: native pointers and handles
 * that the unsafe modifier allows, two sets of view panels and OpenGL render threads with separate
 * active and selected references, flags for mouse buttons and modifier keys, stopwatches and
 * timers, a UDP endpoint and socket, project and file paths, and references to the window's menu
 * items, track bars and other controls. Other parts of the partial class read and write these
 * fields, so they are the state shared between handlers. Fields without an initializer start at
 * null, zero or false.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;


namespace Gui
{
    public unsafe partial class Form1 : Form
    {

        /// <summary>
        /// A delegate field with no initializer, so it is null until assigned, and invoking it
        /// while null throws a NullReferenceException.
        /// </summary>
        public delegateCallback applicationCallback;

        //----------------------- data members ---------------------------------

        public int maxPointsForAuxBuf = 4300000;
        /// <summary>
        /// These five AfterDraw fields are static, so each holds one value shared by every Form1
        /// instance rather than one per window, and each starts null.
        /// </summary>
        public static AfterDraw afterDraw;
        public static AfterDraw cameraLockedDraw;
        public static AfterDraw undoAfterDraw;
        public static AfterDraw zeroAfterDraw;
        public static AfterDraw offsetElement;

        // auxiliary variables for DE-BUG
        public int playBackPosition = 0;
        public int playBackCnt = 0;
        /// <summary>
        /// Left and right string sequences are stored as IEnumerable, so any collection or lazy
        /// query can be assigned, and a lazy query runs again each time a new enumerator is taken
        /// from it.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> playBackL;
        public System.Collections.Generic.IEnumerable<string> playBackR;
        /// <summary>
        /// An IEnumerator starts before its first element, so MoveNext must return true before
        /// Current is read.
        /// </summary>
        public System.Collections.Generic.IEnumerator<string> playBackListL;
        public System.Collections.Generic.IEnumerator<string> playBackListR;
        /// <summary>
        /// The bitmap arrays are null until allocated, and each Bitmap holds GDI+ resources and
        /// implements IDisposable.
        /// </summary>
        public System.Drawing.Bitmap[] pbImageL;
        public System.Drawing.Bitmap[] pbImageR;

        /// <summary>
        /// Pointer fields like this compile only because the class is declared unsafe; the garbage
        /// collector neither tracks nor frees the memory they point at, so that memory must stay
        /// valid for as long as these pointers are read.
        /// </summary>
        public SiOpenData* siData = null;
        public SiGetEventData* siEventData = null;
        /// <summary>
        /// An untyped handle held as void*, so it cannot be dereferenced without a cast; it starts
        /// null.
        /// </summary>
        public void* siHdl;
        /// <summary>
        /// These boolean flags all start false, and extSynchCnt beside them starts at zero.
        /// </summary>
        public bool extSynchAttach = false;
        public bool extSynchSet = false;
        public bool validSession = false;
        public bool errorNotified = false;
        public int extSynchCnt = 0;
        /// <summary>
        /// The endpoint and socket are null until created; Socket wraps an operating-system handle
        /// and implements IDisposable.
        /// </summary>
        public IPEndPoint ipEP;
        public Socket udpSocket;
        /// <summary>
        /// Private control fields declared among the public state; like the other control
        /// references further down, they start null.
        /// </summary>
        private Label label17;
        private Label label44;
        private TrackBar trackBarTransparency;
        private ToolStripMenuItem invokeDebugToolStripMenuItem;

        /// <summary>
        /// A byte array of fixed length 100, allocated once with the form so the same buffer can be
        /// reused; indexing at 100 or beyond throws an IndexOutOfRangeException.
        /// </summary>
        public byte[] packet = new byte[100];

        // auxiliary images for debugging stereo alignment
        public ProjectionImageData* escapeView1 = null;
        /// <summary>
        /// Native structure pointers that each start null, so dereferencing one before it is set
        /// fails at run time.
        /// </summary>
        public ProjectionImageData* escapeView2 = null;
        public SnapMouse* comparisonPoint = null;
        public SnapMouse* lastActiveGroupSnap = null;  // used when rigths button mouse is used to toggle on snapMouse
        /// <summary>
        /// Another native pointer, null until assigned; the memory it refers to lies outside the
        /// managed heap.
        /// </summary>
        public Point3Dd* camDelta12 = null;

        /// <summary>
        /// Being readonly, this reference can be assigned only in a field initializer or a
        /// constructor and cannot be replaced afterwards, though the LockableCamera object itself
        /// can still change.
        /// </summary>
        public readonly LockableCamera camera;

        /// <summary>
        /// Plain int counts and indices, each starting at zero, with no range check in these
        /// declarations.
        /// </summary>
        public int stereoPairCnt = 0;
        public int selectedStereoPairIndex = 0;
        public int activeViewId = 0;
        public int selectedViewId = 0;

        /// <summary>
        /// rollingImageIndex starts at zero and swapLR at false; nothing in the declaration limits
        /// the index to a range.
        /// </summary>
        public int rollingImageIndex = 0;
        public bool swapLR = false;


        /// <summary>
        /// Two panels plus two more references of the same type; none is readonly, so any of the
        /// four can be reassigned at run time.
        /// </summary>
        public PcvPanel pcvPanel;
        public PcvPanel pcvPanel2;
        public PcvPanel pcvPanelActive;
        public PcvPanel pcvPanelSelected;
        /// <summary>
        /// Unlike the panel fields, the two render threads are readonly and must be set in a
        /// constructor, while oglThreadActive and oglThreadSelected can be reassigned and start
        /// null.
        /// </summary>
        public readonly ThreadOpenGL oglThread;
        public readonly ThreadOpenGL oglThread2;
        public ThreadOpenGL oglThreadActive;
        public ThreadOpenGL oglThreadSelected;
        /// <summary>
        /// Thread references start null; a Thread object keeps its state after the thread ends, so
        /// IsAlive and Join stay callable on it.
        /// </summary>
        public Thread threadHandle;
        public Thread threadHandle2;
        public bool slave = false;

        /// <summary>
        /// The path string and trajectory list are both null until assigned.
        /// </summary>
        public string terraStereoExePath;
        public List<DualBufferCamera> customTrajectory;

        // timing
        public Stopwatch frameStopwatch = new Stopwatch();
        /// <summary>
        /// Unlike frameStopwatch and autoMoveAfterDataPoint, these three stopwatches have no
        /// initializer, so calling Start, Restart or Elapsed on one before it is created throws a
        /// NullReferenceException.
        /// </summary>
        public Stopwatch elapsedAfterUpdate;
        public Stopwatch elapsedAfterResize;
        public Stopwatch mouseStopped;
        /// <summary>
        /// Created with the form but not started; a new Stopwatch reports zero elapsed time until
        /// Start is called.
        /// </summary>
        public Stopwatch autoMoveAfterDataPoint = new Stopwatch();

        /// <summary>
        /// An unmanaged float pointer paired with frameTimeIndex; pointer indexing has no bounds
        /// check, so every index used through it must fall inside the block it points at.
        /// </summary>
        public float *frameTime_ms; 
        public int frameTimeIndex = 0;

        // statistics
        public double gridVolume = 0;

        // auxiliary member for shortcut keys
        public KeyEventArgs lastKeyArgs = new KeyEventArgs((Keys)0xff);



        // global flags each corresponds to a particlar GUI mode or state
        public bool lockViewUpdate = false;
        /// <summary>
        /// Each flag below starts false, so the form begins with no mode engaged and no button or
        /// modifier counted as pressed.
        /// </summary>
        public bool updateEnabled = false;
        public bool searchMode = false;
        /// <summary>
        /// Each of the three mouse buttons has a current flag and a Before flag, and both start
        /// false, so the pair agrees before the first mouse event.
        /// </summary>
        public bool leftButtonPressed = false;
        public bool leftButtonPressedBefore = false;
        public bool middleButtonPressed = false;
        public bool middleButtonPressedBefore = false;
        public bool rightButtonPressed = false;
        public bool rightButtonPressedBefore = false;
        public bool isTopOnMouseButtonChange = false; // used for delay rendering only
        public bool shiftPressed = false;
        public bool ctrlPressed = false;
        public bool wheelRolling = false;
        public bool lockHorizon = false;
        public bool stereoModeBeforeParallelProjection = false;
        public bool hasScaled = false;  // detects whether second refScale operation is requested
        public bool hiresImageOnScreen = false;
        public bool dirty = false;  // auxiliary flag, could be used for displaying dash "-" on caption of window
        public bool mouseOnTop = false; // needed for moving cameras
        public bool preventMouseMove = false;
        public bool attachWithOffset = true;
        public bool fixedPosition = false;
        public bool fileOpsEnabled = true;  // attach or open file
        public bool cursorMenuOpen = false;  // triggered with SPACE key or middle mouse button
        public bool SM = false;  // push SM into the external application

        // splitting image 
        public ActiveProcessingTaskId activeProcessingTaskId = ActiveProcessingTaskId.none;


        /// <summary>
        /// A plain int mode that starts at 2; no enum or range check constrains it here.
        /// </summary>
        public int terraZMode = 2;

        /// <summary>
        /// Starts at DigitizeMode.none, so no digitizing mode is active until another value is
        /// stored.
        /// </summary>
        public DigitizeMode digitizeMode = DigitizeMode.none;
        public int cursorHidden = 0;



        /// <summary>
        /// Starts at 1; as with terraZMode, any int can be stored.
        /// </summary>
        public int wheelOperationMode = 1;


        /// <summary>
        /// Millisecond timings held as float; both start at zero, so reading the average before any
        /// value is stored gives zero.
        /// </summary>
        public float lastLoresRendering_ms = 0;
        public float averageLoresRendering_ms = 0;

        /// <summary>
        /// Null until a high-resolution image is assigned.
        /// </summary>
        public HighResolutionImage highResImage = null;

        // display settings and user controls for concurrent graphics rendering
        public Settings1 settings;

        /// <summary>
        /// The three classification objects have no initializer and are null until assigned.
        /// </summary>
        public ClassificationMask classificationMask;
        public ClassificationSelect classificationSelect;
        public ClassificationWithGroups classificationWithGroups;

        /// <summary>
        /// Held as uint because 0xffff0fff exceeds int.MaxValue; every bit is set except the four
        /// in 0x0000f000, which are bits 12 through 15.
        /// </summary>
        public uint layerMask = 0xffff0fff;

        /// <summary>
        /// All 32 bits are set, so a bitwise AND with this value leaves any mask unchanged.
        /// </summary>
        public uint classificationMaskOverride = 0xffffffff;

        /// <summary>
        /// System.Drawing.Point is a struct, so these three start at (0, 0) instead of null, and
        /// assigning one copies its coordinates.
        /// </summary>
        public System.Drawing.Point mouseLocked;
        public System.Drawing.Point mousePrevious;
        public System.Drawing.Point mouseLocation;

        // trajectory based objects
        public AfterDraw[] trjDraw;
        /// <summary>
        /// A jagged array: each element of refDraw is its own AfterDraw array with its own length
        /// or null; both arrays start null, and numTrj and numRef start at zero.
        /// </summary>
        public AfterDraw[][] refDraw;
        public int numTrj;
        public int numRef;

        public ChannelSelection channelSelection;  // management structure for all the channels in the project
        /// <summary>
        /// Both operation modes start at normal.
        /// </summary>
        public ActiveOperationMode activeOperationMode = ActiveOperationMode.normal;
        public SubOperationMode subOperationMode = SubOperationMode.normal;

        public float speedScaler = 1;
        /// <summary>
        /// Another unmanaged float pointer, null until assigned and not tracked by the garbage
        /// collector.
        /// </summary>
        public float* spareDepthBuf;

        /// <summary>
        /// Millisecond stamps held as ulong; unsigned subtraction wraps instead of going negative,
        /// so 100 minus 200 in unchecked ulong arithmetic gives 18446744073709551516.
        /// </summary>
        public ulong lastWheel_ms = 0;
        public ulong lastDrop_ms = 0;

        /// <summary>
        /// File and folder name strings, all null until assigned.
        /// </summary>
        public string projectFileName;
        public string terraStereoDir;
        public string missionFilename;
        public string imagelistFilename;

        //------------------------- third method of safely operating within the main thread -----------------------------



        private MouseEventArgs timer3Event;
        /// <summary>
        /// Holding the mouse event, the call flag and the two modes to restore as instance fields
        /// lets these values outlive the method that stores them and be read by another handler.
        /// </summary>
        private bool isTimer3Call;
        private ActiveOperationMode timer3RestoreActiveOperationMode;
        private SubOperationMode timer3RestoreSubOperationMode;

        /// <summary>
        /// Private references to the window's controls follow; each starts null until assigned, and
        /// none is readonly.
        /// </summary>
        private StatusStrip statusStrip1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolStripMenuItemFile;
        private ToolStripMenuItem pointsToolStripMenuItem;
        private ToolStripMenuItem saveRecordedPointsToolStripMenuItem;
        /// <summary>
        /// Timer is qualified with System.Windows.Forms because System.Threading is also imported
        /// and declares its own Timer; the Windows Forms timer raises Tick on the thread that owns
        /// the form.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private ToolStripMenuItem renderingToolStripMenuItem;
        private ToolStripMenuItem clearSelectionToolStripMenuItem;
        private ToolStripMenuItem cameraToolStripMenuItem;
        private ToolStripMenuItem lockHorizonToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripProgressBar toolStripProgressBar1;
        private ToolStripStatusLabel toolStripProgressLabel;
        private ToolStripStatusLabel pointCoordinatesLabel;
        private ToolStripMenuItem recordViewToolStripMenuItem;
        private ToolStripMenuItem recordResetToolStripMenuItem;
        private ToolStripMenuItem takeASnapshotToolStripMenuItem;
        private ToolStripMenuItem identifyShapeToolStripMenuItem;
        private ToolStripMenuItem channelsMenuItem;
        private ToolStripMenuItem noColoringToolStripMenuItem;
        private ToolStripMenuItem intensityAdjustedToolStripMenuItem;
        private ToolStripMenuItem rGBToolStripMenuItem;
        private ToolStripMenuItem surfaceToolStripMenuItem;
        private ToolStripMenuItem createMenuItem;
        private ToolStripMenuItem surfaceChannelToolStripMenuItem;
        /// <summary>
        /// A TrackBar value is an int bounded by the control's Minimum and Maximum, and setting
        /// Value outside that range throws an ArgumentOutOfRangeException.
        /// </summary>
        private TrackBar trackBarPointSize;
        private TabControl tabLayers;
        private TabPage tabPage2;
        private FlowLayoutPanel flowLayoutPanel4;
        private Label label6;
        private TrackBar trackBar1;
        private Label label8;
        private TrackBar trackBar2;
        private TabPage tabPage3;
        private FlowLayoutPanel flowLayoutPanel5;
        private TrackBar trackBar3;
        private Label label9;
        private TrackBar trackBar4;
        private Label label11;
        private TrackBar trackBar5;
        private TabPage tabPage5;
        private FlowLayoutPanel flowLayoutPanel6;
        private Label label12;
        private TrackBar trackBar6;
        /// <summary>
        /// TextBox content is a string, so a number read from a box like this must be parsed, and
        /// parsing fails on text that is not a number.
        /// </summary>
        private TextBox textBox1;
        private Label label14;
        private Label label15;
        private TrackBar trackBar7;
        private Label label16;
        private CheckBox checkBox1;
        private ToolStripMenuItem trajectoryChannelToolStripMenuItem;
        private ToolStripMenuItem trajectoryToolStripMenuItem;
        private ToolStripMenuItem attachToTrajectoryToolStripMenuItem;
        private ToolStripMenuItem detachToolStripMenuItem;
        private ToolStripMenuItem reattachToolStripMenuItem;
        private ToolStripMenuItem ConvertTerraScanProjectToolStripMenuItem;
        private ToolStripMenuItem rGBChannelToolStripMenuItem;
        private ToolStripMenuItem intensityChannelToolStripMenuItem;
        private ToolStripMenuItem classificationChannelToolStripMenuItem;
        private ToolStripMenuItem classificationToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItemClassificationMask;
        private ToolStripMenuItem elevationToolStripMenuItem;
        private ToolStripMenuItem classificationWithIntensityToolStripMenuItem;
        private TrackBar trackBarMovementSpeed;
        private ToolStripMenuItem timeStampChannelToolStripMenuItem;
        private ToolStripMenuItem timeStampToolStripMenuItem;
        private ToolStripMenuItem averageIntensityChannelToolStripMenuItem;
        private ToolStripMenuItem averageIntensityToolStripMenuItem;
        private ToolStripMenuItem surfaceWithElevationToolStripMenuItem;
        private ToolStripMenuItem qRDSUrfaceWithRGBToolStripMenuItem;
        private ToolStripMenuItem eigenvalueChannelToolStripMenuItem;
        private ToolStripMenuItem eigenvaluesToolStripMenuItem;
        private ToolStripMenuItem surfaceWithRGBToolStripMenuItem;
        private ToolStripMenuItem averageRGBChannelToolStripMenuItem;
        private ToolStripMenuItem averageRGBToolStripMenuItem;
        private ToolStripMenuItem debugToolStripMenuItem;
        private ToolStripMenuItem fitViewdclickWheelButtonToolStripMenuItem;
        private ToolStripMenuItem createAHiresSnapshotiToolStripMenuItem;
        private ToolStripMenuItem debugToolStripMenuItem1;
        private ToolStripMenuItem enableProgilingToolStripMenuItem;
        private ToolStripMenuItem getTrianglesToolStripMenuItem;
        private ToolStripMenuItem hiresStillImageRenderToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem controlsToolStripMenuItem;
        private ToolStripMenuItem mouseWheelOperationModeToolStripMenuItem;
        private ToolStripMenuItem zoomToolStripMenuItem;
        private ToolStripMenuItem elevationHighlightToolStripMenuItem;
        private ToolStripMenuItem resetZoomAndPerspectiveToolStripMenuItem;
        private ToolStripMenuItem projectInfoToolStripMenuItem;
        private FlowLayoutPanel flowLayoutPanel10;
        private GroupBox groupBox5;
        private GroupBox groupBox6;
        private ToolStripMenuItem useTopDownViewOnAttachToolStripMenuItem;
        private ToolStripMenuItem edgeChannelToolStripMenuItem;
        private ToolStripMenuItem createVisualizationTrajectoryToolStripMenuItem;
        private ToolStripMenuItem selectShapeToolStripMenuItem;
        private ToolStripMenuItem exportAllShapesToolStripMenuItem;
        private ToolStripMenuItem importShapesToolStripMenuItem;
        private ToolStripMenuItem digitizeModeToolStripMenuItem;
        private ToolStripMenuItem singlePointToolStripMenuItem;
        private ToolStripMenuItem chainToolStripMenuItem;
        private ToolStripMenuItem activeToolStripMenuItem;
        private ToolStripMenuItem allToolStripMenuItem;
        private ToolStripMenuItem interpretPointToolStripMenuItem;
        private ToolStripMenuItem betweenLastTwoPointsToolStripMenuItem;
        private ToolStripMenuItem inTheMiddleOfTheSegmentToolStripMenuItem;
        private ToolStripMenuItem stripIndexesToolStripMenuItem;
        private ToolStripMenuItem treeOnlyToolStripMenuItem;
        private ToolStripMenuItem automaticMovementToolStripMenuItem;
        private ToolStripMenuItem positionToolStripMenuItem;
        private ToolStripMenuItem restoreToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem updateToolStripMenuItem;
        private ToolStripMenuItem reconvertProjectToolStripMenuItem;
        private ToolStripMenuItem densityCrToolStripMenuItem;
        private ToolStripMenuItem densityCrChannelToolStripMenuItem;
        private SplitContainer splitContainer1;
        private GroupBox groupBox1;
        /// <summary>
        /// Radio buttons in the same container exclude each other: checking one unchecks the rest.
        /// </summary>
        private RadioButton radioButtonRenderingFine;
        private RadioButton radioButtonRenderingStandard;
        private RadioButton radioButtonRenderingFast;
        private GroupBox groupBox2;
        private RadioButton radioButtonContrastStrong;
        private RadioButton radioButtonContrastMedium;
        private RadioButton radioButtonContrastOff;
        private TabPage tabPageChannel;
        private FlowLayoutPanel flowLayoutPanel12;
        private GroupBox groupBoxSurface;
        private Label label2;
        private TrackBar trackBarGroundGradientContrast;
        private Label label1;
        private TrackBar trackBarGroundLevel;
        private GroupBox groupBoxRGB;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem exitToolStripMenuItem;
        private TrackBar trackBarIntensityLowLimit;
        private Label label20;
        private TrackBar trackBarGammaIntensity;
        private Label labelLuminositySource;
        private TrackBar trackBarRgbIntensityRatio;
        private GroupBox groupBoxElevation;
        private Label label4;
        private TrackBar trackBarStartElevation;
        private TextBox textBoxStartElevation;
        private Label label5;
        private Label label7;
        private TrackBar trackBarElevationEnd;
        private TextBox textBoxEndElevation;
        private Label label18;
        private Button buttonTrjDetach;
        private Button buttonTrjAttach;
        private GroupBox groupBox4;
        /// <summary>
        /// A ComboBox reports SelectedIndex as -1 while no item is selected.
        /// </summary>
        private ComboBox comboBoxCursor;
        private TabPage tabPageTrj;
        private FlowLayoutPanel flowLayoutPanel1;
        private ComboBox comboBoxTrj;
        private GroupBox groupBoxFitView;
        private ComboBox comboBoxOrientation;
        private Button buttonFit;
        private ToolStripMenuItem toolStripMenuItemCreateProjectFromLAS;
        private ToolStripMenuItem terraScanNormalVectorChannelToolStripMenuItem;
        private ToolStripMenuItem terraScanNormalVectorToolStripMenuItem;
        private ToolStripMenuItem rGBIntensityToolStripMenuItem;
        private TabPage tabPageDisplay;
        private GroupBox groupBoxCamera;
        private RadioButton radioButtonCameraOn;
        private RadioButton radioButtonCameraOff;
        private GroupBox groupBoxStereo;
        private RadioButton radioButtonStereoOff;
        private RadioButton radioButtonStereoAuto;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem defineCrossSectionToolStripMenuItem;
        private ToolStripMenuItem importShapeFilesToolStripMenuItem;
        private ComboBox comboBoxShapes;
        private ComboBox comboBoxLines;
        private ToolStripMenuItem importTetraHedraModelToolStripMenuItem;
        private ToolStripMenuItem convertRawModelToolStripMenuItem;
        private ToolStripMenuItem kViewToolStripMenuItem;
        private GroupBox groupBoxDensityClip;
        private Label labelClip;
        private TrackBar trackBarDensity;
        private ToolStripMenuItem lockElevationToPointsToolStripMenuItem;
        private ToolStripMenuItem connectivityChannelToolStripMenuItem;
        private ToolStripMenuItem importTexturedModelToolStripMenuItem;
        private ToolStripMenuItem kDistanceChannelToolStripMenuItem;
        private ToolStripMenuItem elevationChannelToolStripMenuItem;
        private ToolStripMenuItem vectorsToolStripMenuItem;
        private ToolStripMenuItem defineMappingCrossSectionToolStripMenuItem;
        private ToolStripMenuItem importObjModelToolStripMenuItem;
        private ToolStripMenuItem importSurfaceModelToolStripMenuItem;
        private ToolStripMenuItem clearModelsToolStripMenuItem;
        private ToolStripMenuItem terraScanGroupsToolStripMenuItem;
        private ToolStripMenuItem terraScanGoupsChannelToolStripMenuItem;
        private Label label19;
        private TrackBar trackBarStereoDistance;
        private ComboBox comboBoxScene;
        private ToolStripMenuItem clipToolStripMenuItem;
        private ToolStripMenuItem setFrontClipToolStripMenuItem;
        private ToolStripMenuItem setBackClipToolStripMenuItem;
        private ToolStripMenuItem resetClipToolStripMenuItem;
        private ToolStripMenuItem importRawTetrahedrawModelToolStripMenuItem;
        private ToolStripMenuItem groupsWithRGBToolStripMenuItem;
        private ToolStripMenuItem groupsToolStripMenuItem;
        private ToolStripMenuItem clearSelectionsToolStripMenuItem;
        private ToolStripMenuItem mergeSelectedGroupsToolStripMenuItem;
        private ToolStripMenuItem splitCurrentGroupToolStripMenuItem;
        private ToolStripMenuItem classifySelectedToolStripMenuItem;
        private ToolStripMenuItem selectAllToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem classificationVisibilityUpdateToolStripMenuItem;
        private Label label23;
        private Label label22;
        private Label label21;
        private ToolStripMenuItem commitClassificationChangesToTerraScanProjectToolStripMenuItem;
        private ToolStripMenuItem groupsWithIntensityToolStripMenuItem;
        private ToolStripMenuItem resetCurrentSplitToolStripMenuItem;
        private ToolStripMenuItem commitGroupChangesToTerraScanProjectToolStripMenuItem;
        private RadioButton radioButtonStereoStatic;
        private TrackBar trackBarRenderingContrast;
        private Label label24;
        private GroupBox groupBox8;
        private Label label26;
        private TrackBar trackBarLabelSize;
        private TrackBar trackBarZoom;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem loadPreviousToolStripMenuItem;
        private ToolStripMenuItem loadToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem1;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private GroupBox groupBox9;
        private GroupBox groupBoxGeometry;
        private Label label28;
        private TrackBar trackBarLimitSurfelSize;
        private TabPage tabPageUser;
        private FlowLayoutPanel flowLayoutPanel2;
        private GroupBox groupBox3;
        private Label label3;
        private TrackBar trackBarIPD;
        private Label label25;
        private TrackBar trackBarNearClip;
        private Label labelIPD_mm;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem toggleToolbarshiftescToolStripMenuItem;
        private GroupBox groupBox7;
        private Label label30;
        private Label label13;
        private TrackBar trackBarSaturation;
        private TrackBar trackBarQuality;
        private ToolStripMenuItem measurementsToolStripMenuItem;
        private ToolStripMenuItem linearToolStripMenuItem;
        private ToolStripMenuItem zToolStripMenuItem;
        private ToolStripMenuItem xYToolStripMenuItem;
        private ToolStripMenuItem dToolStripMenuItem;
        private ToolStripMenuItem areaToolStripMenuItem;
        private ToolStripMenuItem xYProjectedToolStripMenuItem;
        private ToolStripMenuItem surfaceToolStripMenuItem1;
        private GroupBox groupBoxRGBI;
        private GroupBox groupBox10;
        private ComboBox comboBoxAdjustmentRangePP;
        private TrackBar trackBarDz;
        private Button buttonResetAdjustmentPP;
        private TrackBar trackBarDy;
        private TrackBar trackBarDx;
        private GroupBox groupBox11;
        private Button buttonResetAdjustment;
        private ComboBox comboBoxAdjustmentRange;
        private TrackBar trackBarPitch;
        private TrackBar trackBarRoll;
        private TrackBar trackBarHeading;
        private GroupBox groupBox12;
        private TrackBar trackBarTimeStamp;
        private CheckBox checkBoxTimeStamp;
        private CheckBox checkBoxBorders;
        private TrackBar trackBarBorders;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem lockedCenteredModeToolStripMenuItem;
        private Label labelDeltaZ;
        private TrackBar trackBarDeltaZ;
        private GroupBox groupBox13;
        private ToolStripMenuItem openPolygonToolStripMenuItem;
        private ToolStripMenuItem filledPolygonToolStripMenuItem;
        private ToolStripMenuItem angleToolStripMenuItem;
        private ToolStripMenuItem attachPTCfileToolStripMenuItem;
        private Label label31;
        private TextBox textBoxA3;
        private Label label29;
        private TextBox textBoxR0;
        private Button buttonResetAdjustmentsLens;
        private Button buttonApplyLens;
        private Button buttonApplyPrincipalPointCorrection;
        private Button buttonApplyAttitudeCorr;
        private TrackBar trackBarRMix;
        private Label labelScale;
        private ToolStripMenuItem loadImagelistToolStripMenuItem;
        private ToolStripMenuItem imagesToolStripMenuItem;
        private ToolStripMenuItem attachTerraPhotoMissionToolStripMenuItem;
        private ToolStripMenuItem detachMissionToolStripMenuItem;
        private ToolStripMenuItem noTextureToolStripMenuItem;
        private ToolStripMenuItem assignedImagesWithSurfelToolStripMenuItem;
        /// <summary>
        /// A context menu held apart from menuStrip1; it appears only when shown on a control or at
        /// a point.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem enableSnapOnClassToolStripMenuItem;
        private ToolStripMenuItem disableSnapOnClassToolStripMenuItem;
        private ToolStripMenuItem reverseSideColorToolStripMenuItem;
        private ToolStripMenuItem normalToolStripMenuItem;
        private ToolStripMenuItem dimmedToolStripMenuItem;
        private ToolStripMenuItem playbackARecordingToolStripMenuItem;
        private Button buttonCenterPitch;
        private Button buttonCenterRoll;
        private Button buttonCenterHeading;
        private ToolStripMenuItem toggleMenubarVisibilityToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem fullScreenToolStripMenuItem;
        private ToolStripMenuItem imageSelectionModeToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator11;
        private Button buttonCenterPX;
        private Button buttonCenterPZ;
        private Button buttonCenterPY;
        private ToolStripMenuItem assignImageToSelectionToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem commitImageIndexChangesToTerraScanProjectToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem telemetryInformationToolStripMenuItem;
        private Label label10;
        private TabPage tabPageImages;
        private Button buttonImageFlush;
        private ToolStripMenuItem saveActiveCameraToolStripMenuItem;
        private ToolStripMenuItem saveAllCamerasToolStripMenuItem;
        private ToolStripMenuItem clearActiveCameraToolStripMenuItem;
        private TabPage tabPageCameraAdjustment;
        private Label label32;
        private TextBox textBoxA5;
        private Label label33;
        private TextBox textBoxP2;
        private Label label34;
        private TextBox textBoxP1;
        private Label label35;
        private Label label37;
        private Label label27;
        private TrackBar trackBarF1;
        private TrackBar trackBarF2;
        private TrackBar trackBarF3;
        private TrackBar trackBarF4;
        private TrackBar trackBarF5;
        private TabPage tabPageCameras;
        /// <summary>
        /// Six camera radio buttons and six check boxes numbered 0 to 5; radio buttons that share a
        /// container exclude each other, while check boxes toggle independently.
        /// </summary>
        private RadioButton radioButtonCam5;
        private RadioButton radioButtonCam4;
        private RadioButton radioButtonCam3;
        private RadioButton radioButtonCam2;
        private RadioButton radioButtonCam1;
        private RadioButton radioButtonCam0;
        private CheckBox checkBoxCam5;
        private CheckBox checkBoxCam4;
        private CheckBox checkBoxCam3;
        private CheckBox checkBoxCam2;
        private CheckBox checkBoxCam1;
        private CheckBox checkBoxCam0;
        private Button buttonApplyLever;
        private ComboBox comboBoxAdjustmentRangeLever;
        private TrackBar trackBarLeverZ;
        private Button buttonResetAdjustmentsLever;
        private TrackBar trackBarLeverY;
        private TrackBar trackBarLeverX;
        private GroupBox groupBox14;
        private Label labelLeverZ;
        private Label labelLeverY;
        private Label labelLeverX;
        private ToolStripMenuItem featureSelectionToolStripMenuItem;
        private ToolStripMenuItem setScannerFrequencyToolStripMenuItem;
        private ToolStripMenuItem distanceChannelToolStripMenuItem;
        private ToolStripMenuItem distanceToolStripMenuItem;
        private GroupBox groupBoxDistance;
        private Label labelDistanceClip;
        private TrackBar trackBarDistance;
        private ToolStripMenuItem distanceWithSurfelToolStripMenuItem;
        private ToolStripMenuItem attachTrajectoryFolderToolStripMenuItem;
        private ToolStripMenuItem interval5ToolStripMenuItem;
        private ToolStripMenuItem interval8ToolStripMenuItem;
        private ToolStripMenuItem interval8ToolStripMenuItem1;
        private ToolStripMenuItem interval10ToolStripMenuItem;
        private ToolStripMenuItem dynamicCSToolStripMenuItem;
        private ToolStripMenuItem defineCrossSectionToolStripMenuItem1;
        private ToolStripMenuItem enterCenteredMouseOperationModeToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem closedChainToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem centeredSMouseModeToolStripMenuItem;
        private ToolStripMenuItem defaultCrossSectionToolStripMenuItem;
        private TrackBar trackBarZeroDistance;
        private Label label36;
        private Button button05X;
        private Button button2X;
        private Button button1X;
        private ToolStripMenuItem toolStripMenuItemSetDefault;
        private TextBox textBoxRasterPixSize_mm;
        private ComboBox comboBoxHighlightColor;
        private Button buttonFocusClass;
        private ToolStripMenuItem reverseOrderOfVerticesshiftRToolStripMenuItem;
        private ToolStripMenuItem offsetElementZToolStripMenuItem;
        private Label label42;
        private Label label43;
        private TextBox textBoxOffsetSlope;
        private Label label40;
        private Label label41;
        private TextBox textBoxOffsetFixedZ;
        private Label label38;
        private Label label39;
        private TextBox textBoxOffsetFixedX;
        private CheckBox checkBoxAdjust4dz;
        private CheckBox checkBoxUpwardsLeft;
        private Button buttonDeriveCurb;
        private ToolStripMenuItem createElementsToolStripMenuItem;
        private ToolStripMenuItem modifyElementsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripMenuItem gaussianSplatChannelToolStripMenuItem;
        private ToolStripMenuItem gaussianSplatToolStripMenuItem;
        private ToolStripMenuItem gaussianSHChannelToolStripMenuItem;
        private ToolStripMenuItem gaussianSHToolStripMenuItem;
        private ToolStripMenuItem gaussianHQChannelToolStripMenuItem;
        private ToolStripMenuItem gaussianHQToolStripMenuItem;
        private ToolStripMenuItem centeredVMouseModeToolStripMenuItem;
        private ToolStripMenuItem groupsWithSurfelToolStripMenuItem;
        private ToolStripMenuItem gaussianSurfelToolStripMenuItem;
        private ToolStripMenuItem gaussianSurfelToolStripMenuItem1;
        private ToolStripMenuItem transparentToolStripMenuItem;
        private ToolStripMenuItem groupsWithGaussianToolStripMenuItem;
        private ToolStripStatusLabel toolStripStatusLabelCoordinates;
        /// <summary>
        /// Components added to an IContainer are disposed when the container is disposed.
        /// </summary>
        private IContainer components;

        private ToolStripSeparator toolStripSeparator13;
    }
}
