/*
 * Concrete toast element with no behavior beyond the shared base.
 */
using UnityEngine;

public class DefaultToastElemScript : ToastElemBaseScript {
}
