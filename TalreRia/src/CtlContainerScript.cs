/*
 * A concrete CtlCompBaseScript with no members of its own, so the abstract base can be attached to
 * a GameObject.
 */
using TalreRia;

public class CtlContainerScript : CtlCompBaseScript
{
}
