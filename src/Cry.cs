/*
 * Holds four doubles a to d and combines them component by component. The scalar forms scale all
 * four, and division follows double rules, so a zero divisor gives infinity or NaN. The
 * comparisons hold only when they hold for every component, so two values can fail both.
 */
using UnityEngine;

public struct Cry{
	public double a, b, c, d;

	/// <summary>
	/// Only the first component is required; the others default to 0.
	/// </summary>
	public Cry (double seta, double setb = 0, double setc = 0, double setd = 0){
		a = seta;
		b = setb;
		c = setc;
		d = setd;
	}

	public static Cry operator +(Cry left, Cry right){
		return new Cry () {
			a = left.a + right.a,
			b = left.b + right.b,
			c = left.c + right.c,
			d = left.d + right.d,
		};
	}

	public static Cry operator -(Cry left, Cry right){
		return new Cry () {
			a = left.a - right.a,
			b = left.b - right.b,
			c = left.c - right.c,
			d = left.d - right.d,
		};
	}

	public static Cry operator *(Cry left, Cry right){
		return new Cry () {
			a = left.a * right.a,
			b = left.b * right.b,
			c = left.c * right.c,
			d = left.d * right.d,
		};
	}

	public static Cry operator *(Cry value, double factor){
		return new Cry () {
			a = value.a * factor,
			b = value.b * factor,
			c = value.c * factor,
			d = value.d * factor,
		};
	}

	public static Cry operator *(double factor, Cry value){
		return value * factor;
	}

	public static Cry operator /(Cry left, Cry right){
		return new Cry () {
			a = left.a / right.a,
			b = left.b / right.b,
			c = left.c / right.c,
			d = left.d / right.d,
		};
	}

	public static Cry operator /(Cry value, double divisor){
		return new Cry () {
			a = value.a / divisor,
			b = value.b / divisor,
			c = value.c / divisor,
			d = value.d / divisor,
		};
	}

	/// <summary>
	/// (1,5,0,0) &lt;= (2,3,0,0) is false because b is 5 against 3, and &gt;= is false too because
	/// a is 1 against 2.
	/// </summary>
	public static bool operator <=(Cry left, Cry right){
		if(left.a > right.a)
			return false;

		if(left.b > right.b)
			return false;

		if(left.c > right.c)
			return false;

		if(left.d > right.d)
			return false;

		return true;
	}

	public static bool operator >=(Cry left, Cry right){
		if(left.a < right.a)
			return false;

		if(left.b < right.b)
			return false;

		if(left.c < right.c)
			return false;

		if(left.d < right.d)
			return false;

		return true;
	}
}
