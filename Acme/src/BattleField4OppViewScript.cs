// 战斗场景 - 对方的视图;
internal class BattleField4OppViewScript : BattleFieldBaseScript {

    /// <summary>
    /// Inherits slot creation and opponent character placement from BattleFieldBaseScript
    /// unchanged.
    /// </summary>
    public BattleField4OppViewScript() {
    }
}
