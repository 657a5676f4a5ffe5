/// <summary>
/// 游戏状态. 代码按顺序比较: None &lt; Menu &lt;= Ready &lt; Game &lt;= Run
/// (菜单场景只到 Ready, 关卡场景从 Ready 到 Run)
/// </summary>
public enum GameState
{
    None,
    Menu,
    Ready,
    Game,
    Run
}
