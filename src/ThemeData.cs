/*
 * Serializable data holders: one theme's id, two sprites and empty-block color, and a pair of
 * sprite names.
 */
using UnityEngine;

[ System.Serializable ]
public class ThemeData {

    public int id;
    public Sprite backgroundImage;
    public Sprite foreGroundImage;
    public Color emptyBoardBlockColor;
}

[ System.Serializable ]
public class colorData {

    public string newSpriteName;
    public string originalSpriteName;
}
