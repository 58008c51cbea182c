/*
 * Requirement record: the id, a need that defaults to 0, and a ConnectionType that defaults to
 * NORM.
 */
using UnityEngine;

public class Req{

	public string id;
	public int need;
	public ConnectionType type;

	public Req(string setID, int setNeed = 0, ConnectionType setType = ConnectionType.NORM){
		id = setID;
		need = setNeed;
		type = setType;
	}
}
