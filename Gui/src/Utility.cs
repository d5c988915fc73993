/*
 * Stateless static helpers that test and set bit masks and split a packed 32-bit ARGB colour into
 * bytes or 0–1 floats. They also brighten a colour, derive heading, pitch and roll from
 * rotation-matrix entries, and find the position of the k-th set bit.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

class Utility {
	public Utility() {
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool getBitMask(uint tgt, uint bitMaskValue) {
		return 0 != (tgt & bitMaskValue);
	}

	public static unsafe void setBitMask(uint* tgt, uint bitMaskValue, [MarshalAs(UnmanagedType.U1)] bool enable) {
		if (enable) {
			*tgt = *tgt | bitMaskValue;
		} else {
			*tgt = *tgt & ~bitMaskValue;
		}
	}

	public static unsafe void getPrimaryColor(uint* red, uint* green, uint* blue) {
		float r;
		float g;
		float b;
		float sum;
		float norm;
		r = *red;
		g = *green;
		b = *blue;
		sum = r + g + b;
		if (sum == 0.0f) {
			norm = 1.0f;
		} else {
			// For example, 85,85,85 sums to 255, so norm is sqrt(3)≈1.732 and each component
			// becomes 147; a zero sum leaves black unchanged.
			norm = Module1.sqrtf(765f / sum);
		}
		float rScaled = r * norm;
		float gScaled = g * norm;
		float bScaled = b * norm;
		// Clamping keeps each result within a byte; the uint cast then truncates the fraction.
		if (rScaled > 255.0f) {
			rScaled = 255.0f;
		}
		if (gScaled > 255.0f) {
			gScaled = 255.0f;
		}
		if (bScaled > 255.0f) {
			bScaled = 255.0f;
		}
		*red = (uint)rScaled;
		*green = (uint)gScaled;
		*blue = (uint)bScaled;
	}

	public static unsafe void getColorComponentsF(float* alpha, float* red, float* green, float* blue, uint color) {
		*alpha = (float)(color >> 24) / 255.0f;
		*red = (float)((color >> 16) & 0xff) / 255.0f;
		*green = (float)((color >> 8) & 0xff) / 255.0f;
		*blue = (float)(color & 0xff) / 255.0f;
	}

	public static unsafe void getColorComponents(uint* alpha, uint* red, uint* green, uint* blue, uint color) {
		*alpha = (color >> 24);
		*red = (color >> 16) & 0xff;
		*green = (color >> 8) & 0xff;
		*blue = color & 0xff;
	}

	/// <summary>
	/// Angles come back in radians; an r31 outside -1..1 makes pitch NaN.
	/// </summary>
	public static unsafe void getEulerAngles(double* head, double* pitch, double* roll, double r11, double r21, double r31, double r32, double r33) {
		*head = Math.Atan2(r21, r11);
		*pitch = -Math.Asin(r31);
		*roll = Math.Atan2(r32, r33);
	}

	/// <summary>
	/// Returns the bit position of the zero-based k-th set bit, counting from bit 0: mask 0b10110
	/// with k=1 returns 2. Fewer than k+1 set bits also returns 0, the same value as a hit at bit
	/// 0.
	/// </summary>
	public static ulong getBitMaskValueAtK(ulong bitMask, uint k) {
		uint ctr = 0;
		for (int i = 0; i < 64; i++) {
			if (0 != (bitMask & 0x0000000000000001)) {
				if (ctr == k) {
					return (ulong)i;
				}
				ctr++;
			}
			bitMask = bitMask >> 1;
		}
		return 0;
	}
}
