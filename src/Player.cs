/*
 * Exposes four public Animator fields; Start runs but does nothing.
 */
using UnityEngine;

public class Player : MonoBehaviour 
{

	public Animator anim, anim1, anim2, anim3;

	void Start () 
	{
    }
}
