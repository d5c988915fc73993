/// <summary>
/// What a render thread is asked to do: updateAD redraws after the active shape changed, resize
/// after the view changed size. ADD_POINTS and ADD_POLYGONS go as a pair with the same
/// parameters, as addExtraDraw and addExtraModel do. The models' adds take
/// the arrays of ThreadOpenGLParams, which the master view frees.
/// </summary>
public enum ThreadOpenGLMessage
{
	none = 0,
	halt = 1,
	haltRelease = 2,
	addExtraDraw = 3,
	updateAD = 4,
	addExtraModel = 5,
	clearVectorModels = 6,
	updateCursor = 7,
	MULTI_LAYER = 8,
	HIRES_RENDER = 9,
	SEND_VIDEO_BITMAP = 10,
	UPDATE_RECORDED_POINTS = 11,
	exit = 12,
	addTetraModel = 13,
	resize = 14,
	addTexturedModel = 15,
	addSurfaceModel = 16,
	ADD_POINTS = addExtraDraw,
	ADD_POLYGONS = addExtraModel
}
