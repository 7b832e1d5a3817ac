/*
 * Declares serializable ammo and fire-mode enums; fireMode pins explicit values, with none as
 * zero.
 */
using UnityEngine;

[System.Serializable]
public enum Ammo
{
	Magazines,
	Bullets
}

[System.Serializable]
public enum FireMode
{
	semi,
	auto,
}

[System.Serializable]
public enum fireMode
{
	none=0,
	semi=1,
	auto=2,
	burst=3,
	launcher=4,
}
