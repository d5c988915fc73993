using System;

/// <summary>
/// A digitized shape: its points, its type and how it is drawn.
/// </summary>
public class AfterDraw : IDisposable
{
	/// <summary>Label of the length unit that measurements show.</summary>
	public static string unit = "m";
	public static AngleType angleType = AngleType.DEG;

	public Point3Dm[] digiPoints;
	public Gui.ShapeType type;
	public uint color;
	public float weight;
	public uint style;
	public string featureCode;
	public AfterDraw refElement;
	public bool isDragging;
	public bool isCursorOnList;
	public bool isReference;

	public AfterDraw()
	{
		digiPoints = new Point3Dm[0];
		type = Gui.ShapeType.Chain;
		color = 0xFFFFFFFF;
		weight = 1.0f;
		style = 0;
		featureCode = "";
	}

	/// <summary>
	/// Copies the points one by one, so moving a point of the copy leaves the source as it is.
	/// </summary>
	public AfterDraw(AfterDraw source)
	{
		digiPoints = new Point3Dm[source.digiPoints.Length];
		for (int i = 0; i < digiPoints.Length; i++)
		{
			digiPoints[i] = source.digiPoints[i].clone();
		}
		type = source.type;
		color = source.color;
		weight = source.weight;
		style = source.style;
		featureCode = source.featureCode;
		refElement = source.refElement;
		isReference = source.isReference;
	}

	public void setShapeType(Gui.ShapeType t)
	{
		type = t;
	}

	public Gui.DigitizeMode getMode()
	{
		switch (type)
		{
		case Gui.ShapeType.SinglePoint:
			return Gui.DigitizeMode.point;
		case Gui.ShapeType.Chain:
		case Gui.ShapeType.Z:
		case Gui.ShapeType.XY:
		case Gui.ShapeType.D:
		case Gui.ShapeType.eShapeLine:
		case Gui.ShapeType.eShapeXSection:
			return Gui.DigitizeMode.line;
		case Gui.ShapeType.eShapeClosedChain:
		case Gui.ShapeType.OpenPolygon:
		case Gui.ShapeType.FilledPolygon:
		case Gui.ShapeType.Surface:
		case Gui.ShapeType.XYProjected:
			return Gui.DigitizeMode.area;
		case Gui.ShapeType.Angle:
			return Gui.DigitizeMode.angle;
		default:
			return Gui.DigitizeMode.none;
		}
	}

	/// <summary>
	/// Polygons and areas lie in one plane; lines, chains and the rest need not.
	/// </summary>
	public bool isPlanarType()
	{
		return type == Gui.ShapeType.OpenPolygon || type == Gui.ShapeType.FilledPolygon || type == Gui.ShapeType.Surface || type == Gui.ShapeType.XYProjected;
	}

	public void reverseOrderShape()
	{
		Array.Reverse(digiPoints);
	}

	/// <summary>Ends a drag: the dragged point stays where it was dropped.</summary>
	public void drop()
	{
		isDragging = false;
	}

	/// <summary>Gives every point the shape's colour.</summary>
	public void applyColor()
	{
		foreach (Point3Dm p in digiPoints)
		{
			p.color = color;
		}
	}

	public void Dispose()
	{
		digiPoints = new Point3Dm[0];
		refElement = null;
	}
}
