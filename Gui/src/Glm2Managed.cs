/*
 * Declares an empty class with only a parameterless constructor and no state.
 */
using System.Runtime.CompilerServices;

public class Glm2Managed {
	public Glm2Managed() {
	}
}
