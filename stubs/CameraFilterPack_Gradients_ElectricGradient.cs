// Stand-in for the asset-store image effect: a behaviour that is only switched on and off.
using UnityEngine;

public class CameraFilterPack_Gradients_ElectricGradient : MonoBehaviour { }
