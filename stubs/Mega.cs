// Stand-in for the Mega modifiers, the Unity mesh tools that bend the rod and hang the line, which
// no registry serves. They only keep the values the scripts set: nothing here draws a mesh.
using UnityEngine;

public class MegaBend : MonoBehaviour
{
	public float angle;
}

public class MegaWire : MonoBehaviour
{
	public Vector3 gravity;
	public MegaWireStrandedMesher strandedMesher = new MegaWireStrandedMesher();
}

public class MegaWireStrandedMesher
{
	public int sides;
	public float SegsPerUnit;
}
