/*
 * While the jetpack's parent is a Limb and the up bind is held, each frame spends condition and
 * pushes upward, plus sideways by moveDir.x.
 */
using CUCoreLib.Helpers;

using UnityEngine;

public sealed class JetpackLogicCS : MonoBehaviour
{
    private Item jetpack;
    public object[] data;
    void Awake() => jetpack = GetComponent<Item>();
    public void Update()
    {
        Body body = null;
        CUCoreUtils.TryGetBody(ref body);
        using (CCLBody.Use(body))
        {
            Transform t = jetpack.transform.parent;
            if (t != null && t.TryGetComponent(out Limb l))
            {
                if (data == null)
                    data = new object[1] { 0f };
                float cd = (float)data[0];
                cd = Mathf.MoveTowards(cd, 0f, Time.deltaTime);
                // A wet jetpack whose cd reached 0 draws cd between -1 and 0.7; a draw of 0 or
                // less lets thrust through until cd is back at 0, a draw above 0 holds it off.
                if (cd == 0f && jetpack.isWet)
                    cd = Random.Range(-1f, 0.7f);
                data[0] = cd;
                if (jetpack.condition > 0f && cd <= 0f && jetpack.transform.parent && jetpack.transform.parent.TryGetComponent(out l) && l.body.conscious && !l.body.currentClimbable && Input.GetKey(KeyBinds.GetBind("up")) && !l.body.forceWalk)
                {
                    // Drains 0.0135 condition per second of thrust, so going from 1 to 0 takes
                    // about 74 seconds.
                    jetpack.condition -= Time.deltaTime * 0.0135f;
                    // A fallen body turns the limb upright and pushes the limb's own rigidbody; a
                    // standing body pushes the whole body's rigidbody.
                    if (!l.body.standing)
                    {
                        l.rb.MoveRotation(Mathf.LerpAngle(l.transform.eulerAngles.z, 0f, Time.deltaTime * 15f));
                        l.rb.AddForce(l.transform.up * 198000f * Time.deltaTime + Vector3.right * 60000f * l.body.moveDir.x * Time.deltaTime);
                    }
                    else
                    {
                        l.body.rb.AddForce(Vector3.up * 198000f * Time.deltaTime + Vector3.right * 60000f * l.body.moveDir.x * Time.deltaTime);
                    }
                }
            }
        }
    }
}
