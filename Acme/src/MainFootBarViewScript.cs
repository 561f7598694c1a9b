/*
 * Reuses the tab group behavior unchanged and adds nothing of its own.
 */
using UnityEngine;

public class MainFootBarViewScript : TabGroupScript
{
}
