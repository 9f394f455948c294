/*
 * Forces a custom background and re-runs Init whenever its texture is swapped.
 */
using UnityEngine;

public class MoreGamesImageMenu : MenuMoreGamesButton {
    public override void Init() {
        Background = BackgroundType.CustomBackground;
        base.Init();
    }

    public void ChangeTexture(Texture2D t) {
        CustomBackground = t;
        Init();
    }
}
