/*
 * Adds nothing of its own; all behaviour comes from RectTransformBaseScript.
 */
using TalreRia;
using UnityEngine;
using UnityEngine.UI;

public class Eff_JingHuaScript : RectTransformBaseScript
{
}
