/*
 * A Unity component holding one inspector-editable integer, setWeapon, which starts at one.
 */
using UnityEngine;


[System.Serializable]
public class WeaponIndex : MonoBehaviour
{
	public int setWeapon = 1;
}
