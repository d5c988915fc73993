using System;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// A view's render thread: run makes the view's GL context on this thread, then takes one request
/// at a time until exit, when it frees the GL objects there.
/// </summary>
public partial class ThreadOpenGL
{
	volatile bool running;

	public ThreadOpenGL (Form mainForm, PcvPanel pcvPanel)
	{
		mutex = new Mutex ();
		request = ThreadOpenGLMessage.none;
		busy = false;
		this.mainForm = mainForm;
		this.pcvPanel = pcvPanel;
	}

	public unsafe void run ()
	{
		running = true;
		pcvPanel.createContext ();
		for (bool alive = true; alive;) {
			ThreadOpenGLMessage ms = getRequest ();
			if (ms == ThreadOpenGLMessage.none) {
				Thread.Sleep (1);
				continue;
			}
			ThreadOpenGLParams p = actionParams;
			int result = 0;
			switch (ms) {
			case ThreadOpenGLMessage.halt:
				mutex.WaitOne ();
				synchHalt = true;
				mutex.ReleaseMutex ();
				// releaseHalt replaces halt with haltRelease, which getRequest then takes.
				while (getRequest () == ThreadOpenGLMessage.halt)
					Thread.Sleep (1);
				mutex.WaitOne ();
				synchContinue = true;
				mutex.ReleaseMutex ();
				break;
			case ThreadOpenGLMessage.haltRelease:
				mutex.WaitOne ();
				synchContinue = true;
				mutex.ReleaseMutex ();
				break;
			case ThreadOpenGLMessage.addExtraDraw:
				pcvPanel.addExtraDraw (p.layerId, p.extraDraw);
				break;
			case ThreadOpenGLMessage.addExtraModel:
				result = pcvPanel.addExtraModel (p) ? 1 : 0;
				break;
			case ThreadOpenGLMessage.UPDATE_RECORDED_POINTS:
				pcvPanel.addExtraDraw (p.layerId, p.extraDraw);
				result = pcvPanel.addExtraModel (p) ? 1 : 0;
				break;
			case ThreadOpenGLMessage.clearVectorModels:
				pcvPanel.clearModels (p != null ? p.layerId : -1);
				break;
			case ThreadOpenGLMessage.addTexturedModel:
				result = pcvPanel.texturedModelArray.addModel (p.pointCnt, p.triangleCnt, p.points, p.uvs, p.triIndexes, p.uvIndexes, p.texture) ? 1 : 0;
				break;
			case ThreadOpenGLMessage.addSurfaceModel:
				pcvPanel.vectorModelArray.showFill = p.showFill;
				result = pcvPanel.vectorModelArray.addModel (p.layerId, p.pointCnt, p.triangleCnt, p.points, p.uvs, p.triIndexes, p.uvIndexes, p.texture) ? 1 : 0;
				break;
			case ThreadOpenGLMessage.addTetraModel:
				result = pcvPanel.tetraModelArray.addModel (p.pointCnt, p.tetraCnt, p.points, p.tetIndexes, p.pointColors, p.tetraColors) ? 1 : 0;
				break;
			case ThreadOpenGLMessage.updateCursor:
				pcvPanel.changeCursor (p.newCursor);
				pcvPanel.shapeMode = p.shapeMode;
				pcvPanel.lineMode = p.lineMode;
				break;
			case ThreadOpenGLMessage.SEND_VIDEO_BITMAP:
				pcvPanel.setPlayback (p.playBackL, p.playBackR);
				break;
			case ThreadOpenGLMessage.HIRES_RENDER:
				pcvPanel.renderPlayback ();
				break;
			case ThreadOpenGLMessage.updateAD:
			case ThreadOpenGLMessage.resize:
			case ThreadOpenGLMessage.MULTI_LAYER:
				// A resampled render stays on screen until the view is resized.
				if (p != null && p.hiresImageOnScreen)
					pcvPanel.renderPlayback ();
				else
					pcvPanel.renderFrame (p);
				break;
			case ThreadOpenGLMessage.exit:
				alive = false;
				break;
			}
			endAction (result);
		}
		pcvPanel.releaseContext ();
		running = false;
	}

	/// <summary>Ends a running thread and waits until it has freed its GL objects.</summary>
	public void stop ()
	{
		if (!running)
			return;
		fireRequest (ThreadOpenGLMessage.exit);
		waitIdle ();
		while (running)
			Thread.Sleep (1);
	}
}
