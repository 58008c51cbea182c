using UnityEngine;

public struct Cry{
	public double a, b, c, d;

	public Cry (double seta, double setb = 0, double setc = 0, double setd = 0){
		a = seta;
		b = setb;
		c = setc;
		d = setd;
	}

	public static Cry operator +(Cry b, Cry c){
		return new Cry () {
			a = b.a + c.a,
			b = b.b + c.b,
			c = b.c + c.c,
			d = b.d + c.d,
		};
	}

	public static Cry operator -(Cry b, Cry c){
		return new Cry () {
			a = b.a - c.a,
			b = b.b - c.b,
			c = b.c - c.c,
			d = b.d - c.d,
		};
	}

	public static Cry operator *(Cry b, Cry c){
		return new Cry () {
			a = b.a * c.a,
			b = b.b * c.b,
			c = b.c * c.c,
			d = b.d * c.d,
		};
	}

	public static Cry operator *(Cry b, double c){
		return new Cry () {
			a = b.a * c,
			b = b.b * c,
			c = b.c * c,
			d = b.d * c,
		};
	}

	public static Cry operator *(double c, Cry b){
		return b * c;
	}

	public static Cry operator /(Cry b, Cry c){
		return new Cry () {
			a = b.a / c.a,
			b = b.b / c.b,
			c = b.c / c.c,
			d = b.d / c.d,
		};
	}

	public static Cry operator /(Cry b, double c){
		return new Cry () {
			a = b.a / c,
			b = b.b / c,
			c = b.c / c,
			d = b.d / c,
		};
	}

	public static bool operator <=(Cry b, Cry c){
		if(b.a > c.a)
			return false;

		if(b.b > c.b)
			return false;

		if(b.c > c.c)
			return false;

		if(b.d > c.d)
			return false;

		return true;
	}

	public static bool operator >=(Cry b, Cry c){
		if(b.a < c.a)
			return false;

		if(b.b < c.b)
			return false;

		if(b.c < c.c)
			return false;

		if(b.d < c.d)
			return false;

		return true;
	}
}
