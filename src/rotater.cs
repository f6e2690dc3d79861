/*
 * Spins this object about its own position each Update, either automatically about all three world
 * axes or, when manual is set, from the ControlFreak2 Horizontal and Vertical axes.
 */
using UnityEngine;
using ControlFreak2;

[System.Serializable]
public class rotater : MonoBehaviour {
    public float xSpeed;
    public float ySpeed;
    public float zSpeed;
    public bool manual;

    public rotater()
    {
        xSpeed = 1;
        ySpeed = 1;
        zSpeed = 1;
    }

    public void Update() {
        if (!manual)
        {
            // ySpeed drives the right axis and xSpeed the up axis, in degrees per second; xSpeed 1
            // turns one degree each second.
            transform.RotateAround(transform.position, Vector3.right, ySpeed * Time.deltaTime);
            transform.RotateAround(transform.position, Vector3.up, xSpeed * Time.deltaTime);
            transform.RotateAround(transform.position, Vector3.forward, zSpeed * Time.deltaTime);
        } else
        {
            // Zero input skips the rotation; full Horizontal input with xSpeed 1 turns one degree
            // per second about up.
            if(CF2Input.GetAxis("Horizontal") != 0)
                transform.RotateAround(transform.position, Vector3.up, CF2Input.GetAxis("Horizontal") * xSpeed * Time.deltaTime);
            if (CF2Input.GetAxis("Vertical") != 0)
                transform.RotateAround(transform.position, Vector3.right, CF2Input.GetAxis("Vertical") * ySpeed * Time.deltaTime);
        }
    }

    public void Main() {
        return;
    }
} // class rotater
