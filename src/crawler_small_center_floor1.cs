/*
 * Plays a scripted creature strike. Start sets Global.koudouFuka, the flag the file's own comment
 * calls the action seal. Update slides the creature right and, once x reaches 1.5, lifts it and
 * starts one coroutine. That coroutine runs two pounce-and-attack strikes, each spawning the
 * red_damage overlay on the Canvas. Between the strikes it freezes Update for three seconds
 * through movestop. At the end it clears the seal and destroys the object.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class crawler_small_center_floor1 : MonoBehaviour {

    Animator animator;
    bool animplay;
    bool movestop;

    void Start () {
        Global.koudouFuka = true;//行動封印

        //アニメーター設定
        animator = gameObject.GetComponent<Animator>();
        
    }
	
	void Update () {

        if (!movestop)
        {
            if (transform.position.x <= 2.59f)
            {
                transform.position += new Vector3(3f * Time.deltaTime, 0, 0);
            }

            if (transform.position.x >= 1.5f)
            {
                // animplay latches on the first frame past 1.5, so later frames that are still
                // past that line don't start the coroutine again.
                if (!animplay)
                {
                    animplay = true;
                    StartCoroutine("animPlay");
                }

                if (transform.position.y <= -1.54f)
                {
                    transform.position += new Vector3(0, 2f * Time.deltaTime, 0);
                }
            }
        }

    }

    IEnumerator animPlay()
    {
        animator.Play("pounce");

        yield return new WaitForSeconds(0.2f);

        animator.Play("attack");

        yield return new WaitForSeconds(0.3f);

        feedOut();

        movestop = true;

        // The creature is reset to x 1.47, just short of 1.5. After the pause, Update slides it
        // right for about 0.01 s and then lifts it from -2.31 again. No second coroutine starts,
        // because animplay stays true.
        transform.position = new Vector3(1.47f, -2.31f, -0.71f);
        animator.Play("New State");

        yield return new WaitForSeconds(3f);

        movestop = false;

        animator.Play("pounce");

        yield return new WaitForSeconds(0.2f);

        animator.Play("attack");

        yield return new WaitForSeconds(0.3f);

        feedOut();

        Global.koudouFuka = false;





        Destroy(this.gameObject);


    }



    void feedOut()
    {

        GameObject clone1 = (GameObject)Instantiate(Resources.Load("prefab/red_damage"), transform.position, Quaternion.identity);
        clone1.transform.SetParent(GameObject.Find("Canvas").transform);
        clone1.transform.localScale = (new Vector3(1, 1, 1));

    }


}
