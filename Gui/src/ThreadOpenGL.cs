/*
 * Drives two worker objects, t1 and t2, through a request slot guarded by each instance's mutex. A
 * caller posts with fireRequest, which waits until the worker is idle with no pending request; the
 * worker takes it with getRequest, which empties the slot except for halt and sets busy, and
 * endAction clears busy and stores the result that waitIdle hands back. The static fireRequests
 * overloads post to both workers and, for draw, model, AD and cursor updates, block until both
 * finish. waitIdleAndHalt and releaseHalt handshake through synchHalt and synchContinue. init must
 * run first, since every static method dereferences t1 and t2.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Runtime.ExceptionServices;
using System.Security;
public class ThreadOpenGLParams
{
	public PcvPanel pcvPanel;
	public Form parentForm;
	public int stereo;
	public int iSize;
	public int jSize;
	public bool hiresImageOnScreen;
	public bool recordFrame;
	public AfterDraw []extraDraw;
	public StereoCursor newCursor;
	public int viewId;
	public bool showFill;
	public int shapeMode;
	public int lineMode;
	public int layerId;

	public int pointCnt;
	unsafe public int *points;
	public int triangleCnt;
	unsafe public int *triIndexes;
	public int tetraCnt;
	unsafe public int *tetIndexes;
	unsafe public uint *pointColors;
	unsafe public uint *tetraColors;
	unsafe public int *uvIndexes;
	unsafe public float *uvs;
	public Bitmap texture;
	public Bitmap playBackL;
	public Bitmap playBackR;
}
public partial class ThreadOpenGL : IDisposable
{
	/// <summary>
	/// ThreadOpenGLMessage.none marks an empty slot.
	/// </summary>
	public ThreadOpenGLMessage request;
	static ThreadOpenGL t1;
	static ThreadOpenGL t2;
	readonly Mutex mutex;
	ThreadOpenGLParams actionParams;
	Form mainForm;
	PcvPanel pcvPanel;
	/// <summary>
	/// True from the moment getRequest takes a message until endAction.
	/// </summary>
	bool busy;
	int actionResult;
	public bool synchHalt;
	public bool synchContinue;
	public static void init (ThreadOpenGL thread1, ThreadOpenGL thread2, AfterDraw [][]refDraw)
	{
		t1 = thread1;
		t2 = thread2;
				ThreadOpenGLParams tps = new ThreadOpenGLParams ();
		tps.extraDraw = refDraw [0];
		tps.showFill = false;
		tps.layerId = 0;
		fireRequests (ThreadOpenGLMessage.addExtraDraw, tps);
		fireRequests (ThreadOpenGLMessage.addExtraModel, tps);
		// Reusing tps is fine only because fireRequests waits for both workers after addExtraDraw
		// and addExtraModel.
		tps.extraDraw = refDraw [1];
		tps.showFill = false;
		tps.layerId = 1;
		fireRequests (ThreadOpenGLMessage.addExtraDraw, tps);
		fireRequests (ThreadOpenGLMessage.addExtraModel, tps);
	}
	public static void fireRequests (ThreadOpenGLMessage request, ThreadOpenGLParams params1, ThreadOpenGLParams params2)
	{
		t1.waitIdle ();
		t2.waitIdle ();
		// A model add pairs the master with the slave afresh.
		ModelArray.masterReady = ModelArray.slaveReady = false;
		t1.fireRequest (request, params1);
		t2.fireRequest (request, params2);
		// Only these five messages block until both workers finish; any other returns once posted.
		switch (request) {
		case ThreadOpenGLMessage.addExtraDraw:
		case ThreadOpenGLMessage.addExtraModel:
		case ThreadOpenGLMessage.clearVectorModels:
		case ThreadOpenGLMessage.updateAD:
		case ThreadOpenGLMessage.updateCursor:
			t1.waitIdle ();
			t2.waitIdle ();
			break;
		}
	}
	public static void fireRequests (ThreadOpenGLMessage request, ThreadOpenGLParams @params)
	{
		t1.waitIdle ();
		t2.waitIdle ();
		ModelArray.masterReady = ModelArray.slaveReady = false;
		t1.fireRequest (request, @params);
		t2.fireRequest (request, @params);
		switch (request) {
		case ThreadOpenGLMessage.addExtraDraw:
		case ThreadOpenGLMessage.addExtraModel:
		case ThreadOpenGLMessage.clearVectorModels:
		case ThreadOpenGLMessage.updateAD:
		case ThreadOpenGLMessage.updateCursor:
			t1.waitIdle ();
			t2.waitIdle ();
			break;
	}
	}
	
	public static void fireRequests (ThreadOpenGLMessage request)
		//fire the same request two instances.
		//this function exclusively reserve the two instances and release after firing requests.
	{
		bool anyBusy = true;
		bool anyPending = false;
		while (anyBusy || anyPending) {
			// Every method holding both mutexes takes t1's first, so lock order stays consistent
			// and both slots are set together.
			t1.mutex.WaitOne ();
			t2.mutex.WaitOne ();
			if (!t1.busy && !t2.busy)
				anyBusy = false;
			else
				anyBusy = true;
			if (t1.request == ThreadOpenGLMessage.none && t2.request == ThreadOpenGLMessage.none)
				anyPending = false;
			else
				anyPending = true;
			// This overload leaves actionParams and the ready flags as they were.
			if (!anyBusy && !anyPending) {
				t1.request = request;
				t2.request = request;
			}
			t1.mutex.ReleaseMutex ();
			t2.mutex.ReleaseMutex ();
			if (anyBusy || anyPending)
				Thread.Sleep (0);
		}
		switch (request) {
		case ThreadOpenGLMessage.addExtraDraw:
		case ThreadOpenGLMessage.addExtraModel:
		case ThreadOpenGLMessage.clearVectorModels:
		case ThreadOpenGLMessage.updateAD:
		case ThreadOpenGLMessage.updateCursor:
			t1.waitIdle ();
			t2.waitIdle ();
			break;
		}
	}
	public static void waitIdleAll ()
	{
		bool anyBusy = true;
		bool anyPending = false;
		while (anyBusy || anyPending) {
			t1.mutex.WaitOne ();
			t2.mutex.WaitOne ();
			if (!t1.busy && !t2.busy)
				anyBusy = false;
			else
				anyBusy = true;
			if (t1.request == ThreadOpenGLMessage.none && t2.request == ThreadOpenGLMessage.none)
				anyPending = false;
			else
				anyPending = true;
			t1.mutex.ReleaseMutex ();
			t2.mutex.ReleaseMutex ();
			if (anyBusy || anyPending)
				Thread.Sleep (0);
		}
	}
	public static void waitIdleAndHalt ()
	{
		t1.mutex.WaitOne ();
		t2.mutex.WaitOne ();
		// Cleared first so a flag left from an earlier halt is not mistaken for this one.
		t1.synchHalt = false;
		t2.synchHalt = false;
		t1.mutex.ReleaseMutex ();
		t2.mutex.ReleaseMutex ();
		// halt is not in the blocking list, so this returns once posted; the loop below spins
		// without sleeping until both workers report.
		fireRequests (ThreadOpenGLMessage.halt);
		bool halted1 = false;
		bool halted2 = false;
		while (!halted1 || !halted2) {
			if (!halted1) {
				t1.mutex.WaitOne ();
				halted1 = t1.synchHalt;
				t1.mutex.ReleaseMutex ();
			}
			if (!halted2) {
				t2.mutex.WaitOne ();
				halted2 = t2.synchHalt;
				t2.mutex.ReleaseMutex ();
			}
		}
	}
	public static void releaseHalt ()
	{
		t1.mutex.WaitOne ();
		t2.mutex.WaitOne ();
		t1.synchContinue = false;
		t2.synchContinue = false;
		// Written without waiting for idle, since getRequest leaves halt in the slot and only this
		// overwrite replaces it.
		t1.request = ThreadOpenGLMessage.haltRelease;
		t2.request = ThreadOpenGLMessage.haltRelease;
		t1.mutex.ReleaseMutex ();
		t2.mutex.ReleaseMutex ();
		bool continued1 = false;
		bool continued2 = false;
		while (!continued1 || !continued2) {
			if (!continued1) {
				t1.mutex.WaitOne ();
				continued1 = t1.synchContinue;
				t1.mutex.ReleaseMutex ();
			}
			if (!continued2) {
				t2.mutex.WaitOne ();
				continued2 = t2.synchContinue;
				t2.mutex.ReleaseMutex ();
			}
		}
	}
	public void fireRequest (ThreadOpenGLMessage request, ThreadOpenGLParams @params)
	{
		while (true) {
			// Waiting outside the mutex and rechecking inside it covers another caller posting in
			// between; the loop retries until the slot is free while locked.
			waitIdle ();
			mutex.WaitOne ();
			if (!busy && this.request == ThreadOpenGLMessage.none)
				break;
			mutex.ReleaseMutex ();
		}
		// Request and params are written under one lock, so getRequest never sees one without the
		// other.
		this.request = request;
		actionParams = @params;
		mutex.ReleaseMutex ();
	}
	public void fireRequest (ThreadOpenGLMessage request)
	{
		fireRequest (request, null);
	}
	public ThreadOpenGLMessage getRequest ()
	{
		mutex.WaitOne ();
		ThreadOpenGLMessage ms = request;
		// halt stays in the slot, so the worker keeps reading halt on every call until releaseHalt
		// replaces it.
		if (ms != ThreadOpenGLMessage.halt)
			request = ThreadOpenGLMessage.none;
		if (ms != ThreadOpenGLMessage.none) {
			// actionResult is reset so waitIdle cannot report a previous action's result for this
			// one.
			busy = true;
			actionResult = 0;
		}
		mutex.ReleaseMutex ();
		GC.KeepAlive (this);
		return ms;
	}
	public int waitIdle ()
	{
		bool isBusy = true;
		bool hasRequest = false;
		int result = 0;
		while (isBusy || hasRequest) {
			mutex.WaitOne ();
			isBusy = busy;
			if (request != ThreadOpenGLMessage.none)
				hasRequest = true;
			else
				hasRequest = false;
			// Keeps the value read when the worker was last seen idle with an empty slot, which is
			// the latest endAction result.
			result = actionResult;
			mutex.ReleaseMutex ();
			if (isBusy || hasRequest)
				Thread.Sleep (0);
		}
		GC.KeepAlive (this);
		return result;
	}
	private void endAction (int result)
	{
		mutex.WaitOne ();
		busy = false;
		actionResult = result;
		mutex.ReleaseMutex ();
		GC.KeepAlive (this);
	}
	public void Noop ()
	{
			
	}

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose (bool disposing)
	{
		if (disposing) {
			try {
				// The mutex is disposed even if stop throws.
				stop ();
			} finally {
				mutex.Dispose ();
			}
		}
	}

	public void Dispose ()
	{
		Dispose (true);
		GC.SuppressFinalize (this);
		GC.KeepAlive (this);
	}
}
