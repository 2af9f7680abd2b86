/*
 * One entry of GameManager.skins, filled in the Inspector. No script reads its contents yet.
 */
[System.Serializable]
public class GameSkin
{
}
