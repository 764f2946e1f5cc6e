/// <summary>
/// Three battle phases, declared in order: Ready, Battle, Result.
/// </summary>
public enum BattleState { Ready, Battle, Result }
