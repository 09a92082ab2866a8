/*
 * Two enums naming the kinds of dialog and the modes for showing one; they hold no logic.
 */
using UnityEngine;

public enum DialogType {
    PromoteQuit,
    PromotePopup,
    QuitGame,
    Pause,
    Settings,
    YesNo,
    Ok,
    Shop,
    InviteFriends,
    RateGame
}

public enum DialogShow {
    DONT_SHOW_IF_OTHERS_SHOWING,
    REPLACE_CURRENT,
    STACK,
    SHOW_PREVIOUS,
    OVER_CURRENT
}
