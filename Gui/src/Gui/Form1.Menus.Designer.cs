namespace Gui
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeComponentPart2()
        {
            this.gaussianSplatToolStripMenuItem.Visible = false;
            this.gaussianSplatToolStripMenuItem.Click += new System.EventHandler(this.gaussianSplatToolStripMenuItem_Click);
            this.gaussianSHToolStripMenuItem.Name = "gaussianSHToolStripMenuItem";
            this.gaussianSHToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.gaussianSHToolStripMenuItem.Text = "Gaussian Splat";
            this.gaussianSHToolStripMenuItem.Click += new System.EventHandler(this.gaussianSHToolStripMenuItem_Click);
            this.gaussianHQToolStripMenuItem.Name = "gaussianHQToolStripMenuItem";
            this.gaussianHQToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.gaussianHQToolStripMenuItem.Text = "Gaussian HQ";
            this.gaussianHQToolStripMenuItem.Visible = false;
            this.gaussianHQToolStripMenuItem.Click += new System.EventHandler(this.gaussianHQToolStripMenuItem_Click);
            this.gaussianSurfelToolStripMenuItem1.Name = "gaussianSurfelToolStripMenuItem1";
            this.gaussianSurfelToolStripMenuItem1.Size = new System.Drawing.Size(361, 34);
            this.gaussianSurfelToolStripMenuItem1.Text = "Gaussian Surfel";
            this.gaussianSurfelToolStripMenuItem1.Visible = false;
            this.gaussianSurfelToolStripMenuItem1.Click += new System.EventHandler(this.gaussianSurfelToolStripMenuItem1_Click);
            this.transparentToolStripMenuItem.Name = "transparentToolStripMenuItem";
            this.transparentToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.transparentToolStripMenuItem.Text = "Transparent";
            this.transparentToolStripMenuItem.Visible = false;
            this.transparentToolStripMenuItem.Click += new System.EventHandler(this.transparentToolStripMenuItem_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(450, 6);
            this.createMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eigenvalueChannelToolStripMenuItem,
            this.classificationChannelToolStripMenuItem,
            this.elevationChannelToolStripMenuItem,
            this.intensityChannelToolStripMenuItem,
            this.rGBChannelToolStripMenuItem,
            this.terraScanGoupsChannelToolStripMenuItem,
            this.terraScanNormalVectorChannelToolStripMenuItem,
            this.timeStampChannelToolStripMenuItem,
            this.trajectoryChannelToolStripMenuItem,
            this.toolStripSeparator8,
            this.densityCrChannelToolStripMenuItem,
            this.surfaceChannelToolStripMenuItem,
            this.averageIntensityChannelToolStripMenuItem,
            this.averageRGBChannelToolStripMenuItem,
            this.edgeChannelToolStripMenuItem,
            this.connectivityChannelToolStripMenuItem,
            this.kDistanceChannelToolStripMenuItem,
            this.distanceChannelToolStripMenuItem,
            this.gaussianSplatChannelToolStripMenuItem,
            this.gaussianSHChannelToolStripMenuItem,
            this.gaussianHQChannelToolStripMenuItem,
            this.gaussianSurfelToolStripMenuItem});
            this.createMenuItem.Name = "createMenuItem";
            this.createMenuItem.Size = new System.Drawing.Size(453, 34);
            this.createMenuItem.Text = "Create";
            this.eigenvalueChannelToolStripMenuItem.Name = "eigenvalueChannelToolStripMenuItem";
            this.eigenvalueChannelToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.eigenvalueChannelToolStripMenuItem.Text = "Surfel";
            this.eigenvalueChannelToolStripMenuItem.Click += new System.EventHandler(this.eigenvalueChannelToolStripMenuItem_Click);
            this.classificationChannelToolStripMenuItem.Name = "classificationChannelToolStripMenuItem";
            this.classificationChannelToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.classificationChannelToolStripMenuItem.Text = "Classification";
            this.classificationChannelToolStripMenuItem.Click += new System.EventHandler(this.classificationChannelToolStripMenuItem_Click);
            this.elevationChannelToolStripMenuItem.Name = "elevationChannelToolStripMenuItem";
            this.elevationChannelToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.elevationChannelToolStripMenuItem.Text = "Elevation";
            this.elevationChannelToolStripMenuItem.Click += new System.EventHandler(this.elevationChannelToolStripMenuItem_Click);
            this.intensityChannelToolStripMenuItem.Name = "intensityChannelToolStripMenuItem";
            this.intensityChannelToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.intensityChannelToolStripMenuItem.Text = "Intensity";
            this.intensityChannelToolStripMenuItem.Click += new System.EventHandler(this.intensityChannelToolStripMenuItem_Click);
            this.rGBChannelToolStripMenuItem.Name = "rGBChannelToolStripMenuItem";
            this.rGBChannelToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.rGBChannelToolStripMenuItem.Text = "RGB";
            this.rGBChannelToolStripMenuItem.Click += new System.EventHandler(this.rGBChannelToolStripMenuItem_Click);
            this.terraScanGoupsChannelToolStripMenuItem.Name = "terraScanGoupsChannelToolStripMenuItem";
            this.terraScanGoupsChannelToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.terraScanGoupsChannelToolStripMenuItem.Text = "TerraScan Groups";
            this.terraScanGoupsChannelToolStripMenuItem.Click += new System.EventHandler(this.terraScanGoupsChannelToolStripMenuItem_Click);
            this.terraScanNormalVectorChannelToolStripMenuItem.Name = "terraScanNormalVectorChannelToolStripMenuItem";
            this.terraScanNormalVectorChannelToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.terraScanNormalVectorChannelToolStripMenuItem.Text = "TerraScan Normal Vector";
            this.terraScanNormalVectorChannelToolStripMenuItem.Click += new System.EventHandler(this.terraScanNormalVectorToolStripMenuItem_Click);
            this.timeStampChannelToolStripMenuItem.Name = "timeStampChannelToolStripMenuItem";
            this.timeStampChannelToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.timeStampChannelToolStripMenuItem.Text = "Time Stamp";
            this.timeStampChannelToolStripMenuItem.Click += new System.EventHandler(this.timeStampChannelToolStripMenuItem_Click);
            this.trajectoryChannelToolStripMenuItem.Name = "trajectoryChannelToolStripMenuItem";
            this.trajectoryChannelToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.trajectoryChannelToolStripMenuItem.Text = "Trajectory";
            this.trajectoryChannelToolStripMenuItem.Click += new System.EventHandler(this.trajectoryChannelToolStripMenuItem_Click);
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(358, 6);
            this.densityCrChannelToolStripMenuItem.Name = "densityCrChannelToolStripMenuItem";
            this.densityCrChannelToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.densityCrChannelToolStripMenuItem.Text = "Local Density";
            this.densityCrChannelToolStripMenuItem.Click += new System.EventHandler(this.densityCrChannelToolStripMenuItem_Click);
            this.surfaceChannelToolStripMenuItem.Name = "surfaceChannelToolStripMenuItem";
            this.surfaceChannelToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.surfaceChannelToolStripMenuItem.Text = "Surface";
            this.surfaceChannelToolStripMenuItem.Click += new System.EventHandler(this.surfaceChannelToolStripMenuItem_Click);
            this.averageIntensityChannelToolStripMenuItem.Name = "averageIntensityChannelToolStripMenuItem";
            this.averageIntensityChannelToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.averageIntensityChannelToolStripMenuItem.Text = "Filtered Intensity";
            this.averageIntensityChannelToolStripMenuItem.Click += new System.EventHandler(this.averageIntensityChannelToolStripMenuItem_Click);
            this.averageRGBChannelToolStripMenuItem.Name = "averageRGBChannelToolStripMenuItem";
            this.averageRGBChannelToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.averageRGBChannelToolStripMenuItem.Text = "Filtered RGB";
            this.averageRGBChannelToolStripMenuItem.Click += new System.EventHandler(this.averageRGBChannelToolStripMenuItem_Click);
            this.edgeChannelToolStripMenuItem.Name = "edgeChannelToolStripMenuItem";
            this.edgeChannelToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.edgeChannelToolStripMenuItem.Text = "Edge";
            this.edgeChannelToolStripMenuItem.Visible = false;
            this.edgeChannelToolStripMenuItem.Click += new System.EventHandler(this.edgeChannelToolStripMenuItem_Click);
            this.connectivityChannelToolStripMenuItem.Name = "connectivityChannelToolStripMenuItem";
            this.connectivityChannelToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.connectivityChannelToolStripMenuItem.Text = "Assigned Image";
            this.connectivityChannelToolStripMenuItem.Click += new System.EventHandler(this.connectivityChannelToolStripMenuItem_Click);
            this.kDistanceChannelToolStripMenuItem.Name = "kDistanceChannelToolStripMenuItem";
            this.kDistanceChannelToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.kDistanceChannelToolStripMenuItem.Text = "Mean Vector";
            this.kDistanceChannelToolStripMenuItem.Visible = false;
            this.kDistanceChannelToolStripMenuItem.Click += new System.EventHandler(this.kDistanceChannelToolStripMenuItem_Click);
            this.distanceChannelToolStripMenuItem.Name = "distanceChannelToolStripMenuItem";
            this.distanceChannelToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.distanceChannelToolStripMenuItem.Text = "Distance";
            this.distanceChannelToolStripMenuItem.Click += new System.EventHandler(this.distanceChannelToolStripMenuItem_Click);
            this.gaussianSplatChannelToolStripMenuItem.Name = "gaussianSplatChannelToolStripMenuItem";
            this.gaussianSplatChannelToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.gaussianSplatChannelToolStripMenuItem.Text = "Gaussian Splat Spherical Colors";
            this.gaussianSplatChannelToolStripMenuItem.Visible = false;
            this.gaussianSplatChannelToolStripMenuItem.Click += new System.EventHandler(this.gaussianSplatChannelToolStripMenuItem_Click);
            this.gaussianSHChannelToolStripMenuItem.Name = "gaussianSHChannelToolStripMenuItem";
            this.gaussianSHChannelToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.gaussianSHChannelToolStripMenuItem.Text = "Gaussian Splat";
            this.gaussianSHChannelToolStripMenuItem.Click += new System.EventHandler(this.gaussianSHChannelToolStripMenuItem_Click);
            this.gaussianHQChannelToolStripMenuItem.Name = "gaussianHQChannelToolStripMenuItem";
            this.gaussianHQChannelToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.gaussianHQChannelToolStripMenuItem.Text = "Gaussian HQ";
            this.gaussianHQChannelToolStripMenuItem.Visible = false;
            this.gaussianHQChannelToolStripMenuItem.Click += new System.EventHandler(this.gaussianHQChannelToolStripMenuItem_Click);
            this.gaussianSurfelToolStripMenuItem.Name = "gaussianSurfelToolStripMenuItem";
            this.gaussianSurfelToolStripMenuItem.Size = new System.Drawing.Size(361, 34);
            this.gaussianSurfelToolStripMenuItem.Text = "Gaussian Surfel";
            this.gaussianSurfelToolStripMenuItem.Visible = false;
            this.gaussianSurfelToolStripMenuItem.Click += new System.EventHandler(this.gaussianSurfelToolStripMenuItem_Click);
            this.updateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reconvertProjectToolStripMenuItem});
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(453, 34);
            this.updateToolStripMenuItem.Text = "Update";
            this.reconvertProjectToolStripMenuItem.Name = "reconvertProjectToolStripMenuItem";
            this.reconvertProjectToolStripMenuItem.Size = new System.Drawing.Size(252, 34);
            this.reconvertProjectToolStripMenuItem.Text = "Reconvert project";
            this.reconvertProjectToolStripMenuItem.Click += new System.EventHandler(this.reconvertProjectToolStripMenuItem_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(450, 6);
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(453, 34);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(450, 6);
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(453, 34);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            this.imagesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.attachTerraPhotoMissionToolStripMenuItem,
            this.detachMissionToolStripMenuItem,
            this.toolStripSeparator12,
            this.commitImageIndexChangesToTerraScanProjectToolStripMenuItem,
            this.toolStripSeparator13,
            this.saveActiveCameraToolStripMenuItem,
            this.saveAllCamerasToolStripMenuItem,
            this.clearActiveCameraToolStripMenuItem});
            this.imagesToolStripMenuItem.Name = "imagesToolStripMenuItem";
            this.imagesToolStripMenuItem.Size = new System.Drawing.Size(165, 30);
            this.imagesToolStripMenuItem.Text = "Hires Point Cloud";
            this.attachTerraPhotoMissionToolStripMenuItem.Name = "attachTerraPhotoMissionToolStripMenuItem";
            this.attachTerraPhotoMissionToolStripMenuItem.Size = new System.Drawing.Size(514, 34);
            this.attachTerraPhotoMissionToolStripMenuItem.Text = "Attach TerraPhoto Mission";
            this.attachTerraPhotoMissionToolStripMenuItem.Click += new System.EventHandler(this.attachTerraPhotoMissionToolStripMenuItem_Click);
            this.detachMissionToolStripMenuItem.Name = "detachMissionToolStripMenuItem";
            this.detachMissionToolStripMenuItem.Size = new System.Drawing.Size(514, 34);
            this.detachMissionToolStripMenuItem.Text = "Detach Mission";
            this.detachMissionToolStripMenuItem.Click += new System.EventHandler(this.detachMissionToolStripMenuItem_Click);
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(511, 6);
            this.commitImageIndexChangesToTerraScanProjectToolStripMenuItem.Name = "commitImageIndexChangesToTerraScanProjectToolStripMenuItem";
            this.commitImageIndexChangesToTerraScanProjectToolStripMenuItem.Size = new System.Drawing.Size(514, 34);
            this.commitImageIndexChangesToTerraScanProjectToolStripMenuItem.Text = "Commit Image Index Changes to TerraScan Project";
            this.commitImageIndexChangesToTerraScanProjectToolStripMenuItem.Click += new System.EventHandler(this.commitImageIndexChangesToTerraScanProjectToolStripMenuItem_Click);
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(511, 6);
            this.saveActiveCameraToolStripMenuItem.Name = "saveActiveCameraToolStripMenuItem";
            this.saveActiveCameraToolStripMenuItem.Size = new System.Drawing.Size(514, 34);
            this.saveActiveCameraToolStripMenuItem.Text = "Save Active Camera";
            this.saveActiveCameraToolStripMenuItem.Click += new System.EventHandler(this.saveActiveCameraToolStripMenuItem_Click);
            this.saveAllCamerasToolStripMenuItem.Name = "saveAllCamerasToolStripMenuItem";
            this.saveAllCamerasToolStripMenuItem.Size = new System.Drawing.Size(514, 34);
            this.saveAllCamerasToolStripMenuItem.Text = "Save All Cameras";
            this.saveAllCamerasToolStripMenuItem.Click += new System.EventHandler(this.saveAllCamerasToolStripMenuItem_Click);
            this.clearActiveCameraToolStripMenuItem.Name = "clearActiveCameraToolStripMenuItem";
            this.clearActiveCameraToolStripMenuItem.Size = new System.Drawing.Size(514, 34);
            this.clearActiveCameraToolStripMenuItem.Text = "Clear Active Camera";
            this.clearActiveCameraToolStripMenuItem.Click += new System.EventHandler(this.clearActiveCameraToolStripMenuItem_Click);
            this.vectorsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importObjModelToolStripMenuItem,
            this.importSurfaceModelToolStripMenuItem,
            this.clearModelsToolStripMenuItem,
            this.importRawTetrahedrawModelToolStripMenuItem});
            this.vectorsToolStripMenuItem.Name = "vectorsToolStripMenuItem";
            this.vectorsToolStripMenuItem.Size = new System.Drawing.Size(86, 30);
            this.vectorsToolStripMenuItem.Text = "Vectors";
            this.importObjModelToolStripMenuItem.Name = "importObjModelToolStripMenuItem";
            this.importObjModelToolStripMenuItem.Size = new System.Drawing.Size(470, 34);
            this.importObjModelToolStripMenuItem.Text = "Import Textured Triangles (Wave Front) - beta";
            this.importObjModelToolStripMenuItem.Click += new System.EventHandler(this.importObjModelToolStripMenuItem_Click);
            this.importSurfaceModelToolStripMenuItem.Name = "importSurfaceModelToolStripMenuItem";
            this.importSurfaceModelToolStripMenuItem.Size = new System.Drawing.Size(470, 34);
            this.importSurfaceModelToolStripMenuItem.Text = "Import TerraModeller Surface";
            this.importSurfaceModelToolStripMenuItem.Click += new System.EventHandler(this.importSurfaceModelToolStripMenuItem_Click);
            this.clearModelsToolStripMenuItem.Name = "clearModelsToolStripMenuItem";
            this.clearModelsToolStripMenuItem.Size = new System.Drawing.Size(470, 34);
            this.clearModelsToolStripMenuItem.Text = "Clear Models";
            this.clearModelsToolStripMenuItem.Click += new System.EventHandler(this.clearModelsToolStripMenuItem_Click);
            this.importRawTetrahedrawModelToolStripMenuItem.Name = "importRawTetrahedrawModelToolStripMenuItem";
            this.importRawTetrahedrawModelToolStripMenuItem.Size = new System.Drawing.Size(470, 34);
            this.importRawTetrahedrawModelToolStripMenuItem.Text = "Import Raw Tetrahedraw Model";
            this.importRawTetrahedrawModelToolStripMenuItem.Visible = false;
            this.importRawTetrahedrawModelToolStripMenuItem.Click += new System.EventHandler(this.importRawTetrahedrawModelToolStripMenuItem_Click);
            this.groupsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearSelectionsToolStripMenuItem,
            this.selectAllToolStripMenuItem,
            this.mergeSelectedGroupsToolStripMenuItem,
            this.resetCurrentSplitToolStripMenuItem,
            this.splitCurrentGroupToolStripMenuItem,
            this.classifySelectedToolStripMenuItem,
            this.toolStripSeparator6,
            this.classificationVisibilityUpdateToolStripMenuItem,
            this.commitClassificationChangesToTerraScanProjectToolStripMenuItem,
            this.commitGroupChangesToTerraScanProjectToolStripMenuItem});
            this.groupsToolStripMenuItem.Name = "groupsToolStripMenuItem";
            this.groupsToolStripMenuItem.Size = new System.Drawing.Size(86, 30);
            this.groupsToolStripMenuItem.Text = "Groups";
            this.clearSelectionsToolStripMenuItem.Name = "clearSelectionsToolStripMenuItem";
            this.clearSelectionsToolStripMenuItem.Size = new System.Drawing.Size(518, 34);
            this.clearSelectionsToolStripMenuItem.Text = "Clear Selections";
            this.clearSelectionsToolStripMenuItem.Click += new System.EventHandler(this.clearSelectionsToolStripMenuItem_Click);
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(518, 34);
            this.selectAllToolStripMenuItem.Text = "Select All <ctrl-a>";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            this.mergeSelectedGroupsToolStripMenuItem.Name = "mergeSelectedGroupsToolStripMenuItem";
            this.mergeSelectedGroupsToolStripMenuItem.Size = new System.Drawing.Size(518, 34);
            this.mergeSelectedGroupsToolStripMenuItem.Text = "Merge Selected Groups <j>";
            this.mergeSelectedGroupsToolStripMenuItem.Click += new System.EventHandler(this.mergeSelectedGroupsToolStripMenuItem_Click);
            this.resetCurrentSplitToolStripMenuItem.Name = "resetCurrentSplitToolStripMenuItem";
            this.resetCurrentSplitToolStripMenuItem.Size = new System.Drawing.Size(518, 34);
            this.resetCurrentSplitToolStripMenuItem.Text = "Reset Current Trim <ctrl-z>";
            this.resetCurrentSplitToolStripMenuItem.Click += new System.EventHandler(this.resetCurrentSplitToolStripMenuItem_Click);
            this.splitCurrentGroupToolStripMenuItem.Name = "splitCurrentGroupToolStripMenuItem";
            this.splitCurrentGroupToolStripMenuItem.Size = new System.Drawing.Size(518, 34);
            this.splitCurrentGroupToolStripMenuItem.Text = "Trim Current Group <x>";
            this.splitCurrentGroupToolStripMenuItem.Click += new System.EventHandler(this.splitCurrentGroupByClippingToolStripMenuItem_Click);
            this.classifySelectedToolStripMenuItem.Name = "classifySelectedToolStripMenuItem";
            this.classifySelectedToolStripMenuItem.Size = new System.Drawing.Size(518, 34);
            this.classifySelectedToolStripMenuItem.Text = "Classify Selected";
            this.classifySelectedToolStripMenuItem.Click += new System.EventHandler(this.classifySelectedToolStripMenuItem_Click);
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(515, 6);
            this.classificationVisibilityUpdateToolStripMenuItem.Name = "classificationVisibilityUpdateToolStripMenuItem";
            this.classificationVisibilityUpdateToolStripMenuItem.Size = new System.Drawing.Size(518, 34);
            this.classificationVisibilityUpdateToolStripMenuItem.Text = "Update Classification Visibility (Global)";
            this.classificationVisibilityUpdateToolStripMenuItem.Click += new System.EventHandler(this.classificationVisibilityUpdateToolStripMenuItem_Click);
            this.commitClassificationChangesToTerraScanProjectToolStripMenuItem.Name = "commitClassificationChangesToTerraScanProjectToolStripMenuItem";
            this.commitClassificationChangesToTerraScanProjectToolStripMenuItem.Size = new System.Drawing.Size(518, 34);
            this.commitClassificationChangesToTerraScanProjectToolStripMenuItem.Text = "Commit Classification Changes to TerraScan Project";
            this.commitClassificationChangesToTerraScanProjectToolStripMenuItem.Click += new System.EventHandler(this.commitClassificationChangesToTerraScanProjectToolStripMenuItem_Click);
            this.commitGroupChangesToTerraScanProjectToolStripMenuItem.Name = "commitGroupChangesToTerraScanProjectToolStripMenuItem";
            this.commitGroupChangesToTerraScanProjectToolStripMenuItem.Size = new System.Drawing.Size(518, 34);
            this.commitGroupChangesToTerraScanProjectToolStripMenuItem.Text = "Commit Group Changes to TerraScan Project";
            this.commitGroupChangesToTerraScanProjectToolStripMenuItem.Click += new System.EventHandler(this.commitGroupChangesToTerraScanProjectToolStripMenuItem_Click);
            this.pointsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.featureSelectionToolStripMenuItem,
            this.saveRecordedPointsToolStripMenuItem,
            this.clearSelectionToolStripMenuItem,
            this.identifyShapeToolStripMenuItem,
            this.exportAllShapesToolStripMenuItem,
            this.importShapesToolStripMenuItem,
            this.createVisualizationTrajectoryToolStripMenuItem,
            this.selectShapeToolStripMenuItem,
            this.digitizeModeToolStripMenuItem,
            this.interpretPointToolStripMenuItem,
            this.importShapeFilesToolStripMenuItem,
            this.importTetraHedraModelToolStripMenuItem,
            this.convertRawModelToolStripMenuItem,
            this.reverseOrderOfVerticesshiftRToolStripMenuItem});
            this.pointsToolStripMenuItem.Name = "pointsToolStripMenuItem";
            this.pointsToolStripMenuItem.Size = new System.Drawing.Size(76, 30);
            this.pointsToolStripMenuItem.Text = "Points";
            this.featureSelectionToolStripMenuItem.Name = "featureSelectionToolStripMenuItem";
            this.featureSelectionToolStripMenuItem.Size = new System.Drawing.Size(443, 34);
            this.featureSelectionToolStripMenuItem.Text = "Feature Selection";
            this.featureSelectionToolStripMenuItem.Click += new System.EventHandler(this.featureSelectionToolStripMenuItem_Click);
            this.saveRecordedPointsToolStripMenuItem.Name = "saveRecordedPointsToolStripMenuItem";
            this.saveRecordedPointsToolStripMenuItem.Size = new System.Drawing.Size(443, 34);
            this.saveRecordedPointsToolStripMenuItem.Text = "Export Shape <e> / <dclick right button>";
            this.saveRecordedPointsToolStripMenuItem.Visible = false;
            this.saveRecordedPointsToolStripMenuItem.Click += new System.EventHandler(this.saveRecordedPointsToolStripMenuItem_Click);
            this.clearSelectionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.activeToolStripMenuItem,
            this.allToolStripMenuItem});
            this.clearSelectionToolStripMenuItem.Name = "clearSelectionToolStripMenuItem";
            this.clearSelectionToolStripMenuItem.Size = new System.Drawing.Size(443, 34);
            this.clearSelectionToolStripMenuItem.Text = "Clear Shape";
            this.activeToolStripMenuItem.Name = "activeToolStripMenuItem";
            this.activeToolStripMenuItem.Size = new System.Drawing.Size(261, 34);
            this.activeToolStripMenuItem.Text = "Active <shift+del>";
            this.activeToolStripMenuItem.Click += new System.EventHandler(this.activeToolStripMenuItem_Click);
            this.allToolStripMenuItem.Name = "allToolStripMenuItem";
            this.allToolStripMenuItem.Size = new System.Drawing.Size(261, 34);
            this.allToolStripMenuItem.Text = "All";
            this.allToolStripMenuItem.Click += new System.EventHandler(this.allToolStripMenuItem_Click);
            this.identifyShapeToolStripMenuItem.Name = "identifyShapeToolStripMenuItem";
            this.identifyShapeToolStripMenuItem.Size = new System.Drawing.Size(443, 34);
            this.identifyShapeToolStripMenuItem.Text = "Identify Shape <p>";
            this.identifyShapeToolStripMenuItem.Visible = false;
            this.identifyShapeToolStripMenuItem.Click += new System.EventHandler(this.identifyShapeToolStripMenuItem_Click);
            this.exportAllShapesToolStripMenuItem.Name = "exportAllShapesToolStripMenuItem";
            this.exportAllShapesToolStripMenuItem.Size = new System.Drawing.Size(443, 34);
            this.exportAllShapesToolStripMenuItem.Text = "Export all Shapes";
            this.exportAllShapesToolStripMenuItem.Click += new System.EventHandler(this.exportAllShapesToolStripMenuItem_Click);
            this.importShapesToolStripMenuItem.Name = "importShapesToolStripMenuItem";
            this.importShapesToolStripMenuItem.Size = new System.Drawing.Size(443, 34);
            this.importShapesToolStripMenuItem.Text = "Import Shapes";
            this.importShapesToolStripMenuItem.Click += new System.EventHandler(this.importShapesToolStripMenuItem_Click);
            this.createVisualizationTrajectoryToolStripMenuItem.Name = "createVisualizationTrajectoryToolStripMenuItem";
            this.createVisualizationTrajectoryToolStripMenuItem.Size = new System.Drawing.Size(443, 34);
            this.createVisualizationTrajectoryToolStripMenuItem.Text = "CreateVisualization Trajectory";
            this.createVisualizationTrajectoryToolStripMenuItem.Click += new System.EventHandler(this.createVisualizationTrajectoryToolStripMenuItem_Click);
            this.selectShapeToolStripMenuItem.Name = "selectShapeToolStripMenuItem";
            this.selectShapeToolStripMenuItem.Size = new System.Drawing.Size(443, 34);
            this.selectShapeToolStripMenuItem.Text = "Select Shape";
            this.selectShapeToolStripMenuItem.Visible = false;
            this.selectShapeToolStripMenuItem.Click += new System.EventHandler(this.selectShapeToolStripMenuItem_Click);
            this.digitizeModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.singlePointToolStripMenuItem,
            this.toolStripMenuItem2,
            this.chainToolStripMenuItem,
            this.closedChainToolStripMenuItem,
            this.offsetElementZToolStripMenuItem,
            this.toolStripSeparator15,
            this.openPolygonToolStripMenuItem,
            this.filledPolygonToolStripMenuItem});
            this.digitizeModeToolStripMenuItem.Name = "digitizeModeToolStripMenuItem";
            this.digitizeModeToolStripMenuItem.Size = new System.Drawing.Size(443, 34);
            this.digitizeModeToolStripMenuItem.Text = "Digitize Mode";
            this.singlePointToolStripMenuItem.Name = "singlePointToolStripMenuItem";
            this.singlePointToolStripMenuItem.Size = new System.Drawing.Size(271, 34);
            this.singlePointToolStripMenuItem.Text = "Single Point";
            this.singlePointToolStripMenuItem.Click += new System.EventHandler(this.singlePointToolStripMenuItem_Click);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(268, 6);
            this.chainToolStripMenuItem.Checked = true;
            this.chainToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chainToolStripMenuItem.Name = "chainToolStripMenuItem";
            this.chainToolStripMenuItem.Size = new System.Drawing.Size(271, 34);
            this.chainToolStripMenuItem.Text = "Chain <E>";
            this.chainToolStripMenuItem.Click += new System.EventHandler(this.chainToolStripMenuItem_Click);
            this.closedChainToolStripMenuItem.Name = "closedChainToolStripMenuItem";
            this.closedChainToolStripMenuItem.Size = new System.Drawing.Size(271, 34);
            this.closedChainToolStripMenuItem.Text = "Closed Chain <S>";
            this.closedChainToolStripMenuItem.Click += new System.EventHandler(this.closedChainToolStripMenuItem_Click);
            this.offsetElementZToolStripMenuItem.Name = "offsetElementZToolStripMenuItem";
            this.offsetElementZToolStripMenuItem.Size = new System.Drawing.Size(271, 34);
            this.offsetElementZToolStripMenuItem.Text = "Offset Element <Z>";
            this.offsetElementZToolStripMenuItem.Click += new System.EventHandler(this.offsetElementZToolStripMenuItem_Click);
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(268, 6);
            this.openPolygonToolStripMenuItem.Name = "openPolygonToolStripMenuItem";
            this.openPolygonToolStripMenuItem.Size = new System.Drawing.Size(271, 34);
            this.openPolygonToolStripMenuItem.Text = "Open Polygon <O>";
            this.openPolygonToolStripMenuItem.Click += new System.EventHandler(this.openPolygonToolStripMenuItem_Click);
            this.filledPolygonToolStripMenuItem.Name = "filledPolygonToolStripMenuItem";
            this.filledPolygonToolStripMenuItem.Size = new System.Drawing.Size(271, 34);
            this.filledPolygonToolStripMenuItem.Text = "Filled Polygon <P>";
            this.filledPolygonToolStripMenuItem.Click += new System.EventHandler(this.filledPolygonToolStripMenuItem_Click);
            this.interpretPointToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.betweenLastTwoPointsToolStripMenuItem});
            this.interpretPointToolStripMenuItem.Name = "interpretPointToolStripMenuItem";
            this.interpretPointToolStripMenuItem.Size = new System.Drawing.Size(443, 34);
            this.interpretPointToolStripMenuItem.Text = "Interpret Point";
            this.betweenLastTwoPointsToolStripMenuItem.Name = "betweenLastTwoPointsToolStripMenuItem";
            this.betweenLastTwoPointsToolStripMenuItem.Size = new System.Drawing.Size(342, 34);
            this.betweenLastTwoPointsToolStripMenuItem.Text = "Between last two points <d>";
            this.betweenLastTwoPointsToolStripMenuItem.Click += new System.EventHandler(this.betweenLastTwoPointsToolStripMenuItem_Click);
            this.importShapeFilesToolStripMenuItem.Name = "importShapeFilesToolStripMenuItem";
            this.importShapeFilesToolStripMenuItem.Size = new System.Drawing.Size(443, 34);
            this.importShapeFilesToolStripMenuItem.Text = "Import Shape Files";
            this.importShapeFilesToolStripMenuItem.Visible = false;
            this.importShapeFilesToolStripMenuItem.Click += new System.EventHandler(this.importShapeFilesToolStripMenuItem_Click);
            this.importTetraHedraModelToolStripMenuItem.Name = "importTetraHedraModelToolStripMenuItem";
            this.importTetraHedraModelToolStripMenuItem.Size = new System.Drawing.Size(443, 34);
            this.importTetraHedraModelToolStripMenuItem.Text = "Import TetraHedra Model";
            this.importTetraHedraModelToolStripMenuItem.Visible = false;
            this.importTetraHedraModelToolStripMenuItem.Click += new System.EventHandler(this.importTetraHedraModelToolStripMenuItem_Click);
            this.convertRawModelToolStripMenuItem.Name = "convertRawModelToolStripMenuItem";
            this.convertRawModelToolStripMenuItem.Size = new System.Drawing.Size(443, 34);
            this.convertRawModelToolStripMenuItem.Text = "Convert Raw Model";
            this.convertRawModelToolStripMenuItem.Visible = false;
            this.convertRawModelToolStripMenuItem.Click += new System.EventHandler(this.convertRawModelToolStripMenuItem_Click);
            this.reverseOrderOfVerticesshiftRToolStripMenuItem.Name = "reverseOrderOfVerticesshiftRToolStripMenuItem";
            this.reverseOrderOfVerticesshiftRToolStripMenuItem.Size = new System.Drawing.Size(443, 34);
            this.reverseOrderOfVerticesshiftRToolStripMenuItem.Text = "Reverse Order of Vertices <shift+R>";
            this.reverseOrderOfVerticesshiftRToolStripMenuItem.Click += new System.EventHandler(this.reverseOrderOfVerticesshiftRToolStripMenuItem_Click);
            this.measurementsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.linearToolStripMenuItem,
            this.areaToolStripMenuItem,
            this.angleToolStripMenuItem});
            this.measurementsToolStripMenuItem.Name = "measurementsToolStripMenuItem";
            this.measurementsToolStripMenuItem.Size = new System.Drawing.Size(144, 30);
            this.measurementsToolStripMenuItem.Text = "Measurements";
            this.linearToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zToolStripMenuItem,
            this.xYToolStripMenuItem,
            this.dToolStripMenuItem});
            this.linearToolStripMenuItem.Name = "linearToolStripMenuItem";
            this.linearToolStripMenuItem.Size = new System.Drawing.Size(200, 34);
            this.linearToolStripMenuItem.Text = "Linear";
            this.zToolStripMenuItem.Name = "zToolStripMenuItem";
            this.zToolStripMenuItem.Size = new System.Drawing.Size(160, 34);
            this.zToolStripMenuItem.Text = "Z (z)";
            this.zToolStripMenuItem.Click += new System.EventHandler(this.zToolStripMenuItem_Click);
            this.xYToolStripMenuItem.Name = "xYToolStripMenuItem";
            this.xYToolStripMenuItem.Size = new System.Drawing.Size(160, 34);
            this.xYToolStripMenuItem.Text = "XY (l)";
            this.xYToolStripMenuItem.Click += new System.EventHandler(this.xYToolStripMenuItem_Click);
            this.dToolStripMenuItem.Name = "dToolStripMenuItem";
            this.dToolStripMenuItem.Size = new System.Drawing.Size(160, 34);
            this.dToolStripMenuItem.Text = "3D (L)";
            this.dToolStripMenuItem.Click += new System.EventHandler(this.dToolStripMenuItem_Click);
            this.areaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.xYProjectedToolStripMenuItem,
            this.surfaceToolStripMenuItem1});
            this.areaToolStripMenuItem.Name = "areaToolStripMenuItem";
            this.areaToolStripMenuItem.Size = new System.Drawing.Size(200, 34);
            this.areaToolStripMenuItem.Text = "Area";
            this.xYProjectedToolStripMenuItem.Name = "xYProjectedToolStripMenuItem";
            this.xYProjectedToolStripMenuItem.Size = new System.Drawing.Size(199, 34);
            this.xYProjectedToolStripMenuItem.Text = "XY (a)";
            this.xYProjectedToolStripMenuItem.Click += new System.EventHandler(this.xYProjectedToolStripMenuItem_Click);
            this.surfaceToolStripMenuItem1.Enabled = false;
            this.surfaceToolStripMenuItem1.Name = "surfaceToolStripMenuItem1";
            this.surfaceToolStripMenuItem1.Size = new System.Drawing.Size(199, 34);
            this.surfaceToolStripMenuItem1.Text = "Surface (A)";
            this.surfaceToolStripMenuItem1.Click += new System.EventHandler(this.surfaceToolStripMenuItem1_Click);
            this.angleToolStripMenuItem.Name = "angleToolStripMenuItem";
            this.angleToolStripMenuItem.Size = new System.Drawing.Size(200, 34);
            this.angleToolStripMenuItem.Text = "Angle <g>";
            this.angleToolStripMenuItem.Click += new System.EventHandler(this.angleToolStripMenuItem_Click);
            this.renderingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hiresStillImageRenderToolStripMenuItem,
            this.treeOnlyToolStripMenuItem,
            this.noTextureToolStripMenuItem,
            this.reverseSideColorToolStripMenuItem});
            this.renderingToolStripMenuItem.Name = "renderingToolStripMenuItem";
            this.renderingToolStripMenuItem.Size = new System.Drawing.Size(108, 30);
            this.renderingToolStripMenuItem.Text = "Rendering";
            this.hiresStillImageRenderToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7});
            this.hiresStillImageRenderToolStripMenuItem.Name = "hiresStillImageRenderToolStripMenuItem";
            this.hiresStillImageRenderToolStripMenuItem.Size = new System.Drawing.Size(377, 34);
            this.hiresStillImageRenderToolStripMenuItem.Text = "High resolution still image render";
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(174, 34);
            this.toolStripMenuItem4.Text = "#1 <1>";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(174, 34);
            this.toolStripMenuItem5.Text = "#2 <2>";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(174, 34);
            this.toolStripMenuItem6.Text = "#3 <3>";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(174, 34);
            this.toolStripMenuItem7.Text = "#4 <4>";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            this.treeOnlyToolStripMenuItem.Name = "treeOnlyToolStripMenuItem";
            this.treeOnlyToolStripMenuItem.Size = new System.Drawing.Size(377, 34);
            this.treeOnlyToolStripMenuItem.Text = "Tree only";
            this.treeOnlyToolStripMenuItem.Click += new System.EventHandler(this.treeOnlyToolStripMenuItem_Click);
            this.noTextureToolStripMenuItem.Name = "noTextureToolStripMenuItem";
            this.noTextureToolStripMenuItem.Size = new System.Drawing.Size(377, 34);
            this.noTextureToolStripMenuItem.Text = "No texture ";
            this.noTextureToolStripMenuItem.Click += new System.EventHandler(this.noTextureToolStripMenuItem_Click);
            this.reverseSideColorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.normalToolStripMenuItem,
            this.dimmedToolStripMenuItem});
            this.reverseSideColorToolStripMenuItem.Name = "reverseSideColorToolStripMenuItem";
            this.reverseSideColorToolStripMenuItem.Size = new System.Drawing.Size(377, 34);
            this.reverseSideColorToolStripMenuItem.Text = "Reverse side color";
            this.normalToolStripMenuItem.Checked = true;
            this.normalToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.normalToolStripMenuItem.Name = "normalToolStripMenuItem";
            this.normalToolStripMenuItem.Size = new System.Drawing.Size(183, 34);
            this.normalToolStripMenuItem.Text = "Normal";
            this.normalToolStripMenuItem.Click += new System.EventHandler(this.normalToolStripMenuItem_Click);
            this.dimmedToolStripMenuItem.Name = "dimmedToolStripMenuItem";
            this.dimmedToolStripMenuItem.Size = new System.Drawing.Size(183, 34);
            this.dimmedToolStripMenuItem.Text = "Dimmed";
            this.dimmedToolStripMenuItem.Click += new System.EventHandler(this.dimmedToolStripMenuItem_Click);
            this.cameraToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lockHorizonToolStripMenuItem,
            this.recordViewToolStripMenuItem,
            this.recordResetToolStripMenuItem,
            this.takeASnapshotToolStripMenuItem,
            this.createAHiresSnapshotiToolStripMenuItem,
            this.attachToTrajectoryToolStripMenuItem,
            this.detachToolStripMenuItem,
            this.reattachToolStripMenuItem,
            this.fitViewdclickWheelButtonToolStripMenuItem,
            this.resetZoomAndPerspectiveToolStripMenuItem,
            this.useTopDownViewOnAttachToolStripMenuItem,
            this.automaticMovementToolStripMenuItem,
            this.positionToolStripMenuItem,
            this.defineCrossSectionToolStripMenuItem,
            this.defineMappingCrossSectionToolStripMenuItem,
            this.kViewToolStripMenuItem,
            this.toggleToolbarshiftescToolStripMenuItem,
            this.lockElevationToPointsToolStripMenuItem,
            this.clipToolStripMenuItem,
            this.toggleMenubarVisibilityToolStripMenuItem});
            this.cameraToolStripMenuItem.Name = "cameraToolStripMenuItem";
            this.cameraToolStripMenuItem.Size = new System.Drawing.Size(88, 30);
            this.cameraToolStripMenuItem.Text = "Camera";
            this.lockHorizonToolStripMenuItem.Checked = true;
            this.lockHorizonToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lockHorizonToolStripMenuItem.Name = "lockHorizonToolStripMenuItem";
            this.lockHorizonToolStripMenuItem.Size = new System.Drawing.Size(472, 34);
            this.lockHorizonToolStripMenuItem.Text = "Lock Horizon";
            this.lockHorizonToolStripMenuItem.Click += new System.EventHandler(this.lockHorizonToolStripMenuItem_Click);
            this.recordViewToolStripMenuItem.Name = "recordViewToolStripMenuItem";
            this.recordViewToolStripMenuItem.Size = new System.Drawing.Size(472, 34);
            this.recordViewToolStripMenuItem.Text = "Record view <r>";
            this.recordViewToolStripMenuItem.Click += new System.EventHandler(this.recordViewToolStripMenuItem_Click);
            this.recordResetToolStripMenuItem.Name = "recordResetToolStripMenuItem";
            this.recordResetToolStripMenuItem.Size = new System.Drawing.Size(472, 34);
            this.recordResetToolStripMenuItem.Text = "Record reset";
            this.recordResetToolStripMenuItem.Click += new System.EventHandler(this.recordResetToolStripMenuItem_Click);
            this.takeASnapshotToolStripMenuItem.Name = "takeASnapshotToolStripMenuItem";
            this.takeASnapshotToolStripMenuItem.Size = new System.Drawing.Size(472, 34);
            this.takeASnapshotToolStripMenuItem.Text = "Take a snapshot <s>";
            this.takeASnapshotToolStripMenuItem.Click += new System.EventHandler(this.takeASnapshotToolStripMenuItem_Click);
            this.createAHiresSnapshotiToolStripMenuItem.Name = "createAHiresSnapshotiToolStripMenuItem";
            this.createAHiresSnapshotiToolStripMenuItem.Size = new System.Drawing.Size(472, 34);
            this.createAHiresSnapshotiToolStripMenuItem.Text = "Create a High Resolution Snapshot Image<i>";
            this.createAHiresSnapshotiToolStripMenuItem.Click += new System.EventHandler(this.createAHiresSnapshotiToolStripMenuItem_Click);
            this.attachToTrajectoryToolStripMenuItem.Name = "attachToTrajectoryToolStripMenuItem";
            this.attachToTrajectoryToolStripMenuItem.Size = new System.Drawing.Size(472, 34);
            this.attachToTrajectoryToolStripMenuItem.Text = "Attach to Trajectory";
            this.attachToTrajectoryToolStripMenuItem.Click += new System.EventHandler(this.attachToTrajectoryToolStripMenuItem_Click);
            this.detachToolStripMenuItem.Name = "detachToolStripMenuItem";
            this.detachToolStripMenuItem.Size = new System.Drawing.Size(472, 34);
            this.detachToolStripMenuItem.Text = "Detach";
            this.detachToolStripMenuItem.Click += new System.EventHandler(this.detachToolStripMenuItem_Click);
            this.reattachToolStripMenuItem.Name = "reattachToolStripMenuItem";
            this.reattachToolStripMenuItem.Size = new System.Drawing.Size(472, 34);
            this.reattachToolStripMenuItem.Text = "Re-Attach";
            this.reattachToolStripMenuItem.Click += new System.EventHandler(this.reattachToolStripMenuItem_Click);
            this.fitViewdclickWheelButtonToolStripMenuItem.Name = "fitViewdclickWheelButtonToolStripMenuItem";
            this.fitViewdclickWheelButtonToolStripMenuItem.Size = new System.Drawing.Size(472, 34);
            this.fitViewdclickWheelButtonToolStripMenuItem.Text = "Fit view <dclick wheel button>";
            this.fitViewdclickWheelButtonToolStripMenuItem.Click += new System.EventHandler(this.fitViewdclickWheelButtonToolStripMenuItem_Click);
            this.resetZoomAndPerspectiveToolStripMenuItem.Name = "resetZoomAndPerspectiveToolStripMenuItem";
            this.resetZoomAndPerspectiveToolStripMenuItem.Size = new System.Drawing.Size(472, 34);
            this.resetZoomAndPerspectiveToolStripMenuItem.Text = "Remove Clip<esc>";
            this.resetZoomAndPerspectiveToolStripMenuItem.Click += new System.EventHandler(this.resetZoomAndPerspectiveToolStripMenuItem_Click);
            this.useTopDownViewOnAttachToolStripMenuItem.Name = "useTopDownViewOnAttachToolStripMenuItem";
            this.useTopDownViewOnAttachToolStripMenuItem.Size = new System.Drawing.Size(472, 34);
            this.useTopDownViewOnAttachToolStripMenuItem.Text = "Use Top-Down view on Attach";
            this.useTopDownViewOnAttachToolStripMenuItem.Click += new System.EventHandler(this.useTopDownViewOnAttachToolStripMenuItem_Click);
            this.automaticMovementToolStripMenuItem.Name = "automaticMovementToolStripMenuItem";
            this.automaticMovementToolStripMenuItem.Size = new System.Drawing.Size(472, 34);
            this.automaticMovementToolStripMenuItem.Text = "Automatic Movement <m>";
            this.automaticMovementToolStripMenuItem.Click += new System.EventHandler(this.automaticMovementToolStripMenuItem_Click);
            this.positionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restoreToolStripMenuItem,
            this.saveToolStripMenuItem});
            this.positionToolStripMenuItem.Name = "positionToolStripMenuItem";
            this.positionToolStripMenuItem.Size = new System.Drawing.Size(472, 34);
            this.positionToolStripMenuItem.Text = "Position";
            this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
            this.restoreToolStripMenuItem.Size = new System.Drawing.Size(173, 34);
            this.restoreToolStripMenuItem.Text = "Restore";
            this.restoreToolStripMenuItem.Click += new System.EventHandler(this.restoreToolStripMenuItem_Click);
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(173, 34);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            this.defineCrossSectionToolStripMenuItem.Name = "defineCrossSectionToolStripMenuItem";
            this.defineCrossSectionToolStripMenuItem.Size = new System.Drawing.Size(472, 34);
            this.defineCrossSectionToolStripMenuItem.Text = "Define Cross Section";
            this.defineCrossSectionToolStripMenuItem.Click += new System.EventHandler(this.defineCrossSectionToolStripMenuItem_Click);
            this.defineMappingCrossSectionToolStripMenuItem.Name = "defineMappingCrossSectionToolStripMenuItem";
            this.defineMappingCrossSectionToolStripMenuItem.Size = new System.Drawing.Size(472, 34);
            this.defineMappingCrossSectionToolStripMenuItem.Text = "Define Mapping Cross Section";
            this.defineMappingCrossSectionToolStripMenuItem.Click += new System.EventHandler(this.defineMappingCrossSectionToolStripMenuItem_Click);
            this.kViewToolStripMenuItem.Name = "kViewToolStripMenuItem";
            this.kViewToolStripMenuItem.Size = new System.Drawing.Size(472, 34);
            this.kViewToolStripMenuItem.Text = "Toggle Single/Dual View Mode <esc>";
            this.kViewToolStripMenuItem.Click += new System.EventHandler(this.kViewToolStripMenuItem_Click);
            this.toggleToolbarshiftescToolStripMenuItem.Name = "toggleToolbarshiftescToolStripMenuItem";
            this.toggleToolbarshiftescToolStripMenuItem.Size = new System.Drawing.Size(472, 34);
            this.toggleToolbarshiftescToolStripMenuItem.Text = "Toggle Toolbar Visibility";
            this.toggleToolbarshiftescToolStripMenuItem.Click += new System.EventHandler(this.toggleToolbarshiftescToolStripMenuItem_Click);
            this.lockElevationToPointsToolStripMenuItem.CheckOnClick = true;
            this.lockElevationToPointsToolStripMenuItem.Name = "lockElevationToPointsToolStripMenuItem";
            this.lockElevationToPointsToolStripMenuItem.Size = new System.Drawing.Size(472, 34);
            this.lockElevationToPointsToolStripMenuItem.Text = "Attach Camera to Points <shift + m>";
            this.clipToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setFrontClipToolStripMenuItem,
            this.setBackClipToolStripMenuItem,
            this.resetClipToolStripMenuItem});
            this.clipToolStripMenuItem.Name = "clipToolStripMenuItem";
            this.clipToolStripMenuItem.Size = new System.Drawing.Size(472, 34);
            this.clipToolStripMenuItem.Text = "Clip";
            this.setFrontClipToolStripMenuItem.Name = "setFrontClipToolStripMenuItem";
            this.setFrontClipToolStripMenuItem.Size = new System.Drawing.Size(261, 34);
            this.setFrontClipToolStripMenuItem.Text = "Set Front Clip <C>";
            this.setFrontClipToolStripMenuItem.Click += new System.EventHandler(this.setFrontClipToolStripMenuItem_Click);
            this.setBackClipToolStripMenuItem.Name = "setBackClipToolStripMenuItem";
            this.setBackClipToolStripMenuItem.Size = new System.Drawing.Size(261, 34);
            this.setBackClipToolStripMenuItem.Text = "Set Back Clip <U>";
            this.setBackClipToolStripMenuItem.Click += new System.EventHandler(this.setBackClipToolStripMenuItem_Click);
            this.resetClipToolStripMenuItem.Name = "resetClipToolStripMenuItem";
            this.resetClipToolStripMenuItem.Size = new System.Drawing.Size(261, 34);
            this.resetClipToolStripMenuItem.Text = "Reset Clip <Esc>";
            this.resetClipToolStripMenuItem.Click += new System.EventHandler(this.resetClipToolStripMenuItem_Click);
            this.toggleMenubarVisibilityToolStripMenuItem.Name = "toggleMenubarVisibilityToolStripMenuItem";
            this.toggleMenubarVisibilityToolStripMenuItem.Size = new System.Drawing.Size(472, 34);
            this.toggleMenubarVisibilityToolStripMenuItem.Text = "Toggle Menubar Visibility";
            this.toggleMenubarVisibilityToolStripMenuItem.Visible = false;
            this.toggleMenubarVisibilityToolStripMenuItem.Click += new System.EventHandler(this.toggleMenubarVisibilityToolStripMenuItem_Click);
            this.controlsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mouseWheelOperationModeToolStripMenuItem,
            this.enterCenteredMouseOperationModeToolStripMenuItem});
            this.controlsToolStripMenuItem.Name = "controlsToolStripMenuItem";
            this.controlsToolStripMenuItem.Size = new System.Drawing.Size(95, 30);
            this.controlsToolStripMenuItem.Text = "Controls";
            this.mouseWheelOperationModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomToolStripMenuItem,
            this.elevationHighlightToolStripMenuItem});
            this.mouseWheelOperationModeToolStripMenuItem.Name = "mouseWheelOperationModeToolStripMenuItem";
            this.mouseWheelOperationModeToolStripMenuItem.Size = new System.Drawing.Size(426, 34);
            this.mouseWheelOperationModeToolStripMenuItem.Text = "Mouse Wheel Operation Mode <w>";
            this.zoomToolStripMenuItem.Checked = true;
            this.zoomToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.zoomToolStripMenuItem.Name = "zoomToolStripMenuItem";
            this.zoomToolStripMenuItem.Size = new System.Drawing.Size(263, 34);
            this.zoomToolStripMenuItem.Text = "Zoom/Move";
            this.zoomToolStripMenuItem.Click += new System.EventHandler(this.zoomToolStripMenuItem_Click);
            this.elevationHighlightToolStripMenuItem.Name = "elevationHighlightToolStripMenuItem";
            this.elevationHighlightToolStripMenuItem.Size = new System.Drawing.Size(263, 34);
            this.elevationHighlightToolStripMenuItem.Text = "Elevation Highlight";
            this.elevationHighlightToolStripMenuItem.Click += new System.EventHandler(this.elevationHighlightToolStripMenuItem_Click);
            this.enterCenteredMouseOperationModeToolStripMenuItem.Name = "enterCenteredMouseOperationModeToolStripMenuItem";
            this.enterCenteredMouseOperationModeToolStripMenuItem.Size = new System.Drawing.Size(426, 34);
            this.enterCenteredMouseOperationModeToolStripMenuItem.Text = "Enter Centered Mouse Operation Mode";
            this.enterCenteredMouseOperationModeToolStripMenuItem.Click += new System.EventHandler(this.enterCenteredMouseOperationModeToolStripMenuItem_Click);
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.toolStripSeparator9,
            this.aboutToolStripMenuItem,
            this.telemetryInformationToolStripMenuItem,
            this.toolStripSeparator2,
            this.projectInfoToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(65, 30);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(288, 34);
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(285, 6);
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(288, 34);
            this.aboutToolStripMenuItem.Text = "About TerraStereo";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            this.telemetryInformationToolStripMenuItem.Name = "telemetryInformationToolStripMenuItem";
            this.telemetryInformationToolStripMenuItem.Size = new System.Drawing.Size(288, 34);
            this.telemetryInformationToolStripMenuItem.Text = "Telemetry Information";
            this.telemetryInformationToolStripMenuItem.Click += new System.EventHandler(this.telemetryInformationToolStripMenuItem_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(285, 6);
            this.projectInfoToolStripMenuItem.Name = "projectInfoToolStripMenuItem";
            this.projectInfoToolStripMenuItem.Size = new System.Drawing.Size(288, 34);
            this.projectInfoToolStripMenuItem.Text = "Project Info";
            this.projectInfoToolStripMenuItem.Click += new System.EventHandler(this.projectInfoToolStripMenuItem_Click);
            this.debugToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enableProgilingToolStripMenuItem,
            this.getTrianglesToolStripMenuItem,
            this.stripIndexesToolStripMenuItem,
            this.loadImagelistToolStripMenuItem,
            this.interval5ToolStripMenuItem,
            this.interval8ToolStripMenuItem,
            this.interval8ToolStripMenuItem1,
            this.interval10ToolStripMenuItem,
            this.invokeDebugToolStripMenuItem});
            this.debugToolStripMenuItem1.Name = "debugToolStripMenuItem1";
            this.debugToolStripMenuItem1.Size = new System.Drawing.Size(82, 30);
            this.debugToolStripMenuItem1.Text = "Debug";
            this.debugToolStripMenuItem1.Visible = false;
            this.enableProgilingToolStripMenuItem.Name = "enableProgilingToolStripMenuItem";
            this.enableProgilingToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Alt;
            this.enableProgilingToolStripMenuItem.Size = new System.Drawing.Size(297, 34);
            this.enableProgilingToolStripMenuItem.Text = "Enable profiling";
            this.enableProgilingToolStripMenuItem.Click += new System.EventHandler(this.enableProgilingToolStripMenuItem_Click);
            this.getTrianglesToolStripMenuItem.Name = "getTrianglesToolStripMenuItem";
            this.getTrianglesToolStripMenuItem.Size = new System.Drawing.Size(297, 34);
            this.getTrianglesToolStripMenuItem.Text = "Get Triangles";
        }
    }
}
