/*
 * A master instance builds models from raw arrays or AfterDraw shapes and stores them by layer id;
 * a slave instance builds models that point at the master's arrays. The static masterReady and
 * slaveReady flags are shared by every instance and hand each new layer across. addModelMaster
 * sets masterReady and waits for slaveReady, while addModelSlave waits for masterReady, copies
 * master.models[id] and then sets slaveReady. Slaves read the static master field, so the master's
 * init must run first.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

public partial class ModelArray {
	/// <summary>
	/// These flags are static, so one pair is shared by every instance; the master's init and
	/// initTesselation clear both.
	/// </summary>
	public static bool masterReady;
	public static bool slaveReady;
	public static Mutex mutex;
	public static float lineWidth;
	public bool showFill;
	public bool showBorder;
	public bool isMaster;
	public uint oglProgram;

	static ModelArray() {
		masterReady = false;
		slaveReady = false;
		lineWidth = 1f;
	}

	public virtual void init([MarshalAs(UnmanagedType.U1)] bool initAsMaster) {
		oglProgram = 0;
		isMaster = initAsMaster;
		if (initAsMaster) {
			masterReady = false;
			slaveReady = false;
			mutex = new Mutex();
		}
	}

	public virtual void initTesselation() {
		if (isMaster) {
			masterReady = false;
			slaveReady = false;
		}
	}

	public virtual void draw() {
	}

	public virtual void drawLines() {
	}

	public virtual void setAlpha(float alpha) {
	}

	public virtual unsafe void updateUniform(SnapMouse* snap, ProjectionImageData* view, glm.detail.tmat4x4* dvp, [MarshalAs(UnmanagedType.U1)] bool anaglyph, [MarshalAs(UnmanagedType.U1)] bool rightFrame, [MarshalAs(UnmanagedType.U1)] bool lineKernel) {
	}
}

public partial class VectorModelArray : ModelArray {
	public static VectorModelArray master;
	public VectorModel[] models;
	public unsafe sbyte* vertexShaderSrc;
	public unsafe sbyte* fragmentShaderSrc;
	public uint oglProgramLines;
	public float labelScaling;

	public override void init([MarshalAs(UnmanagedType.U1)] bool initAsMaster) {
		base.init(initAsMaster);
		oglProgramLines = 0;
		models = new VectorModel[0];
		labelScaling = 1f;
		if (true == initAsMaster) {
			master = this;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool addModel(int id, int pointCnt, int triangleCnt, int* points, float* uvs, int* triangles, int* uvMaps, Bitmap texture) {
		// Returns false without building anything while oglProgram is still 0.
		if (0 == oglProgram) {
			return false;
		}
		if (isMaster) {
			VectorModel model = new VectorModel();
			// Raw-array models take the static line width, style 0xffffffff and feature code
			// "Default".
			model.init(id, lineWidth, 0xffffffff, "Default");
			model.createBuffers();
			model.updateVertexMaster(pointCnt, triangleCnt, points, uvs, triangles, uvMaps, texture);
			addModelMaster(model);
			// The master takes ownership of the four input arrays and frees them once the model is
			// built, so callers must pass Module1.malloc'd memory and not reuse it.
			if (null != points) {
				Module1.free(points);
			}
			if (null != uvs) {
				Module1.free(uvs);
			}
			if (null != triangles) {
				Module1.free(triangles);
			}
			if (null != uvMaps) {
				Module1.free(uvMaps);
			}
		} else {
			addModelSlave(id);
		}
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool addModel(int id, AfterDraw[] shapes, ProjectionImageData* view) {
		if (0 == oglProgram) {
			return false;
		}
		// An empty shape list removes the layer at id instead: the model is freed, the master also
		// deletes its arrays, the slot becomes null and false is returned.
		if (shapes.Length == 0) {
			if (id < models.Length) {
				VectorModel model = models[id];
				if (null != model) {
					model.free();
					if (isMaster) {
						models[id].deleteMaster();
					}
					models[id] = null;
				}
			}
			return false;
		}
		if (isMaster) {
			VectorModel model = new VectorModel();
			AfterDraw firstShape = shapes[0];
			// The first shape's weight, style and feature code set the line settings for the whole
			// layer.
			model.init(id, firstShape.weight, firstShape.style, firstShape.featureCode);
			model.createBuffers();
			model.updateVertexMaster(shapes, view);
			addModelMaster(model);
		} else {
			addModelSlave(id);
		}
		return true;
	}

	public void transmitVertexData() {
		VectorModel[] array = models;
		for (int i = 0; i < array.Length; i++) {
			VectorModel model = array[i];
			if (null != model) {
				model.transmitVertexData();
			}
		}
		GC.KeepAlive(this);
	}

	public override void free() {
		base.free();
		VectorModel[] array = models;
		for (int i = 0; i < array.Length; i++) {
			VectorModel model = array[i];
			if (null != model) {
				model.free();
			}
		}
		GC.KeepAlive(this);
	}

	public void clear(int id) {
		// -1 clears every layer; otherwise each model whose layerId matches is freed and its slot
		// nulled, leaving the array length unchanged.
		if (-1 == id) {
			clear();
		} else {
			VectorModel[] array = models;
			for (int i = 0; i < array.Length; i++) {
				VectorModel model = array[i];
				if (null != model && id == model.layerId) {
					model.free();
					if (isMaster) {
						array[i].deleteMaster();
					}
					array[i] = null;
				}
			}
		}
	}

	public void clear() {
		for (int i = 0; i < models.Length; i++) {
			if (null != models[i]) {
				models[i].free();
				// deleteMaster runs only on the master, whose models built the arrays that slave
				// models point to.
				if (isMaster) {
					models[i].deleteMaster();
				}
			}
		}
		models = new VectorModel[0];
	}

	/// <summary>
	/// Builds one slave model per master slot, sharing the master's vertex pointers; an empty
	/// master slot stays empty.
	/// </summary>
	public void cloneFromMaster() {
		VectorModel[] masterModels = master.models;
		models = new VectorModel[masterModels.Length];
		for (int i = 0; i < models.Length; i++) {
			if (null == masterModels[i]) {
				continue;
			}
			models[i] = new VectorModel();
			VectorModel model = masterModels[i];
			models[i].init(model.layerId, model.lineWidth, model.lineStyle, model.code);
			models[i].createBuffers();
			models[i].updateVertexSlave(masterModels[i]);
			models[i].transmitVertexData();
		}
		GC.KeepAlive(this);
	}

	void addModelMaster(VectorModel model) {
		model.transmitVertexData();
		int required_size = model.layerId;
		// Grows the array to layerId+1: layerId 4 in a 2-slot array gives 5 slots, with 2 and 3
		// left null.
		if (required_size >= models.Length) {
			Array.Resize(ref models, required_size + 1);
		}
		models[model.layerId] = model;
		// Publishes the model, then blocks, polling with Sleep(10), until a slave's addModelSlave
		// sets slaveReady.
		masterReady = true;
		if (!slaveReady) {
			while (!slaveReady) {
				Module1.Sleep(10u);
			}
		}
		GC.KeepAlive(this);
	}

	void addModelSlave(int id) {
		VectorModel slaveModel = new VectorModel();
		if (!masterReady) {
			while (!masterReady) {
				Module1.Sleep(10u);
			}
		}
		// Reads master.models[id], which addModelMaster fills before it sets masterReady.
		VectorModel model = master.models[id];
		slaveModel.init(id, model.lineWidth, model.lineStyle, model.code);
		slaveModel.createBuffers();
		slaveModel.updateVertexSlave(model);
		slaveModel.transmitVertexData();
		if (id >= models.Length) {
			Array.Resize(ref models, id + 1);
		}
		models[id] = slaveModel;
		// Set after the slot is filled, which releases the master waiting in addModelMaster.
		slaveReady = true;
	}
}
