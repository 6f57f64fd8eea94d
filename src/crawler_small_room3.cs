/*
 * Holds the creature idle for one second, then switches it to the fast crawl animation. From then
 * on, every frame moves it along negative z at two units per second while it faces -90 degrees
 * about y.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class crawler_small_room3 : MonoBehaviour
{

    Animator animator;
    bool moveTrue;

    void Start()
    {
        animator = gameObject.GetComponent<Animator>();
            animator.Play("New State");
            StartCoroutine("animPlay");
    }

    void Update()
    {
        if (moveTrue) {

            transform.position += new Vector3(0, 0, -2 * Time.deltaTime);
            transform.rotation = Quaternion.Euler(0, -90, 0);
        }

    }

    IEnumerator animPlay() {
        yield return new WaitForSeconds(1f);
        moveTrue = true;
        animator.Play("crawl_fast");

    }
}
