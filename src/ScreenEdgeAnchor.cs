/*
 * Moves this object once at start to the bottom-left screen corner (type 1) or bottom-right corner
 * (type 2), 8 world units in front of the main camera; any other type leaves it where it is.
 */
using System;
using UnityEngine;

[Serializable]
public partial class ScreenEdgeAnchor : MonoBehaviour
{
	public int type;
	public Camera cam;

	public ScreenEdgeAnchor()
	{
	}

	public virtual void Start()
	{
		this.cam = GameObject.FindGameObjectWithTag("MainCamera").camera;
		if (this.type == 1)
		{
			this.transform.position = this.cam.ScreenToWorldPoint(new Vector3(0f, 0f, 8f));
		}
		else
		{
			if (this.type == 2)
			{
				this.transform.position = this.cam.ScreenToWorldPoint(new Vector3(Screen.width, 0f, 8f));
			}
		}
	}

	public virtual void Main()
	{
	}
}
