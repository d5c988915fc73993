/*
 * Exercises AfterDraw shapes and the Tesselator that turns them into vertex and element buffers
 * and measures their lengths, areas and angles. Tesselate repeats the two passes a vector model
 * makes: addShape to count, then addShape again into unmanaged buffers sized by those counts. The
 * class is unsafe because storages and labels are read through pointers. Coordinates come back as
 * integers at the 0.001 resolution passed to init, so 5 m reads 5000.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

public unsafe class ShapeTests
{
	static AfterDraw Shape(Gui.ShapeType type, params double[] xyz)
	{
		AfterDraw ad = new AfterDraw();
		ad.setShapeType(type);
		// Three values make one point; a leftover one or two are ignored.
		ad.digiPoints = new Point3Dm[xyz.Length / 3];
		for (int i = 0; i < ad.digiPoints.Length; i++)
		{
			ad.digiPoints[i] = new Point3Dm();
			ad.digiPoints[i].x = xyz[3 * i];
			ad.digiPoints[i].y = xyz[3 * i + 1];
			ad.digiPoints[i].z = xyz[3 * i + 2];
		}
		return ad;
	}

	static void* Alloc(int ints)
	{
		// At least 4 bytes, so a count of 0 still gets a buffer.
		return (void*)Marshal.AllocHGlobal(4 * Math.Max(ints, 1));
	}

	/// <summary>
	/// Counts the shapes, gives the storages buffers of the counted size and adds the shapes again
	/// to fill them, as a vector model does.
	/// </summary>
	static Tesselator Tesselate(params AfterDraw[] shapes)
	{
		Tesselator tess = new Tesselator();
		tess.init(0.001);
		tess.resetForCounting();
		foreach (AfterDraw ad in shapes)
		{
			tess.addShape(ad);
		}
		int vertexCnt = tess.getTotalVertexCnt();
		int elemCnt = tess.getTotalElemCnt();
		// Three ints per vertex for x, y and z, two element buffers, and one colour per vertex.
		tess.initForCreation((int*)Alloc(3 * vertexCnt), (int*)Alloc(elemCnt), (int*)Alloc(elemCnt), (uint*)Alloc(vertexCnt));
		foreach (AfterDraw ad in shapes)
		{
			tess.addShape(ad);
		}
		return tess;
	}

	static double Measure(Gui.ShapeType type, LabelPoint* label, params double[] xyz)
	{
		AfterDraw ad = Shape(type, xyz);
		// Shapes before it, so the measured one starts neither its storage nor the buffers.
		Tesselator tess = Tesselate(Shape(Gui.ShapeType.Chain, 7, 7, 7, 8, 8, 8), Shape(type, 9, 9, 9, 8, 8, 8, 7, 7, 7), ad);
		// The measurement is of the last shape added, and label receives where its text goes.
		return tess.calcMeasurement(label, Tesselator.getShapeType(ad.type));
	}

	[Fact]
	public void LengthsInSpaceInXYAndInZ()
	{
		LabelPoint label;
		// From (0,0,0) to (3,0,4) the space length is 5, the XY length 3 and the Z length 4.
		Assert.Equal(5.0, Measure(Gui.ShapeType.D, &label, 0, 0, 0, 3, 0, 4), 6);
		Assert.Equal(3.0, Measure(Gui.ShapeType.XY, &label, 0, 0, 0, 3, 0, 4), 6);
		Assert.Equal(4.0, Measure(Gui.ShapeType.Z, &label, 0, 0, 0, 3, 0, 4), 6);
		// The label sits at the middle of the segment.
		Assert.Equal(new[] { 1.5, 0, 2 }, new[] { label.x, label.y, label.z });
		// Along a path of two segments, its ups and downs add up; the label is at the last one.
		Assert.Equal(8.0, Measure(Gui.ShapeType.Z, &label, 0, 0, 0, 3, 0, 4, 3, 4, 0), 6);
		Assert.Equal(new[] { 3, 2.0, 2 }, new[] { label.x, label.y, label.z });
		// 5 for the first segment plus sqrt(0 + 16 + 9) = 5 for the second.
		Assert.Equal(10.0, Measure(Gui.ShapeType.D, &label, 0, 0, 0, 3, 0, 4, 3, 4, 1), 6);
	}

	[Fact]
	public void AreaInItsPlaneAndInXY()
	{
		LabelPoint label;
		// The edges (3,0,0) and (3,4,3) have cross product (0,-9,12) of length 15, so the area is
		// 7.5.
		Assert.Equal(7.5, Measure(Gui.ShapeType.Surface, &label, 0, 0, 0, 3, 0, 0, 3, 4, 3), 6);
		// 4 / 3 is the mean y of the three corners.
		Assert.Equal(4 / 3.0, label.y, 6);
		// Projected to XY, the triangle has legs of 3 and 4, so its area is 6.
		Assert.Equal(6.0, Measure(Gui.ShapeType.XYProjected, &label, 0, 0, 0, 3, 0, 0, 3, 4, 3), 6);
		// The shoelace sum over the dart is 0 + 16 - 4 + 0 = 12, so the area is 6.
		Assert.Equal(6.0, Measure(Gui.ShapeType.OpenPolygon, &label, 0, 0, 0, 4, 2, 0, 0, 4, 0, 1, 2, 0), 6);
	}

	[Fact]
	public void AngleInDegreesAndGons()
	{
		LabelPoint label;
		try
		{
			AfterDraw.angleType = AngleType.DEG;
			// 53.130102 is the angle between the arms projected to XY, (3,0) and (3,4); the label
			// sits at the vertex.
			Assert.Equal(53.130102, Measure(Gui.ShapeType.Angle, &label, 3, 0, 0, 0, 0, 5, 3, 4, -2), 5);
			Assert.Equal(new[] { 0, 0, 5.0 }, new[] { label.x, label.y, label.z });
			AfterDraw.angleType = AngleType.GON;
			// The same angle times 400 / 360.
			Assert.Equal(59.033447, Measure(Gui.ShapeType.Angle, &label, 3, 0, 0, 0, 0, 5, 3, 4, -2), 5);
			// Opposite arms give 180 degrees, or 200 gon.
			Assert.Equal(200.0, Measure(Gui.ShapeType.Angle, &label, 3, 0, 0, 0, 0, 0, -3, 0, 0), 5);
			// With only two points there is no angle.
			Assert.Equal(0.0, Measure(Gui.ShapeType.Angle, &label, 3, 0, 0, 0, 0, 0));
		}
		finally
		{
			// angleType is static, so it is restored for the other tests.
			AfterDraw.angleType = AngleType.DEG;
		}
	}

	[Fact]
	public void ChainAndFilledPolygonFillWhatTheyCounted()
	{
		AfterDraw chain = Shape(Gui.ShapeType.Chain, 0, 0, 0, 1, 0, 0, 1, 1, 0, 2, 1, 0);
		// A dart, concave at its last point: a fan from the first point would cover the notch.
		AfterDraw dart = Shape(Gui.ShapeType.FilledPolygon, 0, 0, 0, 4, 2, 0, 0, 4, 0, 1, 2, 0);
		AfterDraw closed = Shape(Gui.ShapeType.eShapeClosedChain, 5, 5, 0, 6, 5, 0, 6, 6, 0);
		dart.color = 0xFF0000FF;
		Tesselator tess = Tesselate(chain, dart, closed);
		PrimitiveStorage lines = tess.storage[(int)ShapeType.polyline];
		PrimitiveStorage triangles = tess.storage[(int)ShapeType.triangles];
		// The chain gives 4 vertices and the three-point closed chain gives 4, so the lines hold
		// 8.
		Assert.Equal(new[] { 2, 8 }, new[] { lines.cntElem, lines.cntVertex });
		// The concave dart splits into two triangles of 3 vertices each.
		Assert.Equal(new[] { 2, 6 }, new[] { triangles.cntElem, triangles.cntVertex });
		Assert.Equal(14, tess.getTotalVertexCnt());
		// The second polyline starts after the chain's 4 vertices.
		Assert.Equal(new[] { 4, 4 }, new[] { lines.baseOffset[1], lines.baseCnt[1] });
		// The triangles' vertices follow the 8 line vertices, at 8 and 11.
		Assert.Equal(new[] { 8, 11 }, new[] { triangles.baseOffset[0], triangles.baseOffset[1] });
		// Vertex 7 is the closed chain returning to (5,5), stored as 5000.
		Assert.Equal(new[] { 5000, 5000 }, new[] { lines.baseVertex[3 * 7], lines.baseVertex[3 * 7 + 1] });
		double area = 0;
		for (int t = 0; t < 2; t++)
		{
			// Each triangle takes 9 ints: three vertices of x, y and z.
			int* v = triangles.baseVertex + 9 * t;
			// Half the XY cross product of two edges, divided by 1e6 to turn square millimetres
			// into square metres.
			area += Math.Abs((v[3] - v[0]) * (double)(v[7] - v[1]) - (v[4] - v[1]) * (double)(v[6] - v[0])) / 2e6;
		}
		// The two triangles add up to the dart's area of 6, so the notch is left uncovered.
		Assert.Equal(6.0, area, 6);
		// The last triangle vertex carries the dart's colour.
		Assert.Equal(dart.color, triangles.baseColor[5]);
	}

	[Fact]
	public void ReverseDropAndCopyKeepTheShapeApart()
	{
		AfterDraw ad = Shape(Gui.ShapeType.Chain, 1, 0, 0, 2, 0, 0, 3, 0, 0);
		// The copy, made before reversing, keeps the original order.
		AfterDraw copy = new AfterDraw(ad);
		ad.reverseOrderShape();
		Assert.Equal(new[] { 3.0, 2, 1 }, Array.ConvertAll(ad.digiPoints, p => p.x));
		Assert.Equal(new[] { 1.0, 2, 3 }, Array.ConvertAll(copy.digiPoints, p => p.x));
		ad.isDragging = true;
		ad.drop();
		Assert.False(ad.isDragging);
		ad.color = 0xFF00FF00;
		// applyColor gives the shape's colour to each of its points.
		ad.applyColor();
		Assert.All(ad.digiPoints, p => Assert.Equal(0xFF00FF00, p.color));
	}

	[Fact]
	public void PlanarTypesAndDigitizeModes()
	{
		AfterDraw ad = new AfterDraw();
		Assert.Equal(Gui.ShapeType.chain, ad.type);
		Gui.ShapeType[] planar = { Gui.ShapeType.OpenPolygon, Gui.ShapeType.FilledPolygon, Gui.ShapeType.Surface, Gui.ShapeType.XYProjected };
		// Every enum value is tried, and only the four listed ones count as planar.
		foreach (Gui.ShapeType t in Enum.GetValues(typeof(Gui.ShapeType)))
		{
			ad.setShapeType(t);
			Assert.Equal(Array.IndexOf(planar, t) >= 0, ad.isPlanarType());
		}
		Gui.DigitizeMode[] modes = { Gui.DigitizeMode.point, Gui.DigitizeMode.line, Gui.DigitizeMode.line, Gui.DigitizeMode.area, Gui.DigitizeMode.angle, Gui.DigitizeMode.none };
		Gui.ShapeType[] types = { Gui.ShapeType.SinglePoint, Gui.ShapeType.D, Gui.ShapeType.eShapeXSection, Gui.ShapeType.eShapeClosedChain, Gui.ShapeType.Angle, Gui.ShapeType.eShapeCube };
		for (int i = 0; i < types.Length; i++)
		{
			ad.setShapeType(types[i]);
			Assert.Equal(modes[i], ad.getMode());
		}
	}
}
