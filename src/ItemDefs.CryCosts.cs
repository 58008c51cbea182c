/*
 * Declares private static base costs for ItemDefs as Cry values built with the four-argument Cry
 * constructor. BASECOST_12 and the BASECOST_S entries pass their amount as the first argument.
 * Every other BASECOST passes it as the second, with the remaining arguments zero, and the numeric
 * suffixes are not contiguous. Being static, these values are shared by every ItemDefs component
 * rather than held per instance. CRY is a separate Cry made with the parameterless constructor.
 */
using UnityEngine;

public partial class ItemDefs : MonoBehaviour {
	static Cry BASECOST_12 = new Cry(1767382873453.0d, 0, 0, 0);
	static Cry BASECOST_S13 = new Cry(4418457183633125.0d, 0, 0, 0);
	static Cry BASECOST_S14 = new Cry(132093472294590000.0d, 0, 0, 0);
	static Cry BASECOST_S15 = new Cry(13209347229459000000.0d, 0, 0, 0);
	static Cry BASECOST_S16 = new Cry(1.3209347229459e+21d, 0, 0, 0);
	static Cry BASECOST_13 = new Cry(0, 45.999999046325684, 0, 0);
	static Cry BASECOST_15 = new Cry(0, 459.99999046325684, 0, 0);
	static Cry BASECOST_16 = new Cry(0, 1379.9999713897705, 0, 0);
	static Cry BASECOST_17 = new Cry(0, 6899.9998569488525, 0, 0);
	static Cry BASECOST_19 = new Cry(0, 22999.99952316284, 0, 0);
	static Cry BASECOST_20 = new Cry(0, 137999.99713897705, 0, 0);
	static Cry BASECOST_21 = new Cry(0, 574999.988079071 , 0, 0);
	static Cry BASECOST_22 = new Cry(0, 3833331.720527172, 0, 0);
	static Cry BASECOST_23 = new Cry(0, 283950608.81312156, 0, 0);
	static Cry BASECOST_24 = new Cry(0, 9199999806.965137, 0, 0);
	static Cry BASECOST_25 = new Cry(0, 172499996423.7213, 0, 0);
	static Cry BASECOST_26 = new Cry(0, 2454980558045.118d, 0, 0);
	static Cry BASECOST_27 = new Cry(0, 1.016245131166773E+16, 0, 0);
	static Cry BASECOST_28 = new Cry(0, 132093472294590000.0d, 0, 0);
	static Cry BASECOST_29 = new Cry(0, 13209347229459000000.0d, 0, 0);
	static Cry BASECOST_30 = new Cry(0, 1.3209347229459e+20, 0, 0);
	static Cry BASECOST_31 = new Cry(0, 1.3209347229459e+23 , 0, 0);
	static Cry BASECOST_32 = new Cry(0, 1.3209347229459e+30 , 0, 0);
	static Cry BASECOST_33 = new Cry(0, 1.3209347229459e+33 , 0, 0);
	static Cry BASECOST_34 = new Cry(0, 1.3209347229459e+36 , 0, 0);
	static Cry BASECOST_35 = new Cry(0, 1.3209347229459e+39 , 0, 0);

	static Cry CRY = new Cry();
}
