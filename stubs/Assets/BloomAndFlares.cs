// Stand-in for the BloomAndFlares image effect of Unity's standard assets: nothing is rendered, so it only holds its switch.
using UnityEngine;

public class BloomAndFlares : MonoBehaviour { }
