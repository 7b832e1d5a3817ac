/*
 * Seven serializable pickup kinds; Health is first, so its underlying value is zero.
 */
using UnityEngine;


[System.Serializable]
public enum PickupType
{
	Health,
	Rockets,
	Magazines,
	SniperMagazines,
	Shells,
	Projectiles,
	StickGrenades,
}
