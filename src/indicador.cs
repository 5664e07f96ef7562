/*
 * Editor gizmo callback for the selected object; its body is empty.
 */
using UnityEngine;

public class indicador : MonoBehaviour {

    void OnDrawGizmosSelected() {
    }
}
