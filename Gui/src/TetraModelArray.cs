/*
 * Keeps one view's tetrahedral models in a master/slave pairing: the instance initialised as
 * master records itself in the static master and builds each model from caller arrays, while
 * another instance waits for ModelArray.masterReady and copies the master's newest model. Both
 * sides call init and createBuffers on every new model, and clear or cloneFromMaster rebuild the
 * whole list.
 */
using System;
using System.Runtime.InteropServices;

public partial class TetraModelArray : ModelArray
{
	public TetraModel []models;
	public static TetraModelArray master;
	unsafe public sbyte *vertexShaderSrc;
	unsafe public sbyte *fragmentShaderSrc;
	public uint oglProgramLines;
	public override void init ([MarshalAs (UnmanagedType.U1)] bool initAsMaster)
	{
		base.init (initAsMaster);
		oglProgram = 0;
		oglProgramLines = 0;
		models = new TetraModel [0];
		if (isMaster)
			master = this;
	}
	unsafe public bool addModel (int pointCnt, int tetCnt, int *points,
								  int *tetIndexes, uint *pointColors, uint *tetraColors)
	{
		// Without a program nothing is built or freed, so the caller still owns the arrays when
		// false comes back.
		if (oglProgram == 0)
			return false;

		if (isMaster)
		{
			TetraModel  model = new TetraModel ();
			model.init ();
			model.createBuffers ();
			model.updateVertexMaster (pointCnt, tetCnt, points, tetIndexes, pointColors, tetraColors);
			addModelMaster (model);

			// Once the model has copied them, the master takes ownership and frees each non-null
			// array; the slave path leaves them untouched.
			if (points != null)
				Module1.free (points);
			if (tetIndexes != null)
				Module1.free (tetIndexes);
			if (pointColors != null)
				Module1.free (pointColors);
			if (tetraColors != null)
				Module1.free (tetraColors);
		}
		else
			addModelSlave ();
		return true;
	}
	public void transmitVertexData ()
	{
		foreach (TetraModel model in models) {
			model.transmitVertexData ();
		}
		GC.KeepAlive (this);

	}
	public override void free ()
	{
		base.free ();
		foreach (TetraModel model in models) {
			model.free ();
		}
		GC.KeepAlive (this);
	}
	public void clear ()
	{
		for (int i = 0; i < models.Length; i++) {
			models [i].free ();
			if (isMaster)
				models [i].deleteMaster ();
		}
		models = new TetraModel [0];
	}
	public void cloneFromMaster ()
	{
		int i;
		TetraModel []masterModels = master.models;
		models = new TetraModel [masterModels.Length];

		for (i = 0; i < models.Length; i++) {
			models [i] = new TetraModel ();
			models [i].init ();
			models [i].createBuffers ();
			models [i].updateVertexSlave (masterModels [i]);
			models [i].transmitVertexData ();
		}
		GC.KeepAlive (this);
	}
	unsafe void addModelSlave ()
	{
		TetraModel  model = new TetraModel ();
		model.init ();
		model.createBuffers ();
		// Polls with Module1.Sleep(10) until masterReady, then copies the master's last model,
		// which matches only if the master appended it before signalling.
		while (!ModelArray.masterReady)
			Module1.Sleep (10);
		TetraModel []masterModels = master.models;
		model.updateVertexSlave (masterModels [masterModels.Length - 1]);
		model.transmitVertexData ();
		int n = models.Length;
		Array.Resize (ref models, n + 1);
		models [n] = model;
		ModelArray.slaveReady = true;
	}
}
