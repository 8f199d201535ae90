// Stands in for the Prime31 demo base class that QuizFacebook derives from.
using UnityEngine;

namespace Prime31
{
	public class MonoBehaviourGUI : MonoBehaviour
	{
	}
}
