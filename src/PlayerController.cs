using UnityEngine;

public class PlayerController : MonoBehaviour
{
    //Variables
    //movementSpeed
    public float movementSpeed = 3f;
    private Animator anim;

    private void Start()
    {
        anim = GetComponent<Animator>();
    }

    private void Update()
    {
        ControllPlayer();
    }
    private void ControllPlayer()
    {
        //Horizontal und vertikal zur bewegung verwenden
        //Damit der Player weiss wohin er laufen soll zu Tasteneingabe
        float x_axis = Input.GetAxisRaw("Horizontal");
        // GetAxisRaw gives -1, 0 or 1 with no smoothing, so movement starts and stops instantly.
        float z_axis = Input.GetAxisRaw("Vertical");

        //Der Player mit den Tasteneingaben richtig bewegen
        Vector3 targetDirection = new Vector3(x_axis, 0, z_axis).normalized;

        //Der Player macht eine Bewegung
        if (targetDirection != Vector3.zero)
        {
            //Der Player soll sich gegen die Bewegungsrichtung drehen -(Modul Mathe Quaterntion)-
            transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(targetDirection), 0.15f);
            // The animator switches on the integer "Walk", 1 while moving, 0 otherwise.
            anim.SetInteger("Walk", 1);
        }
        else//Wenn der Player keine Eingaben bekommt/nicht bewegt
        {
            anim.SetInteger("Walk", 0);
        }

        //Der Player soll sich bewegen zur Zielrichtung
        transform.Translate(targetDirection * movementSpeed * Time.deltaTime, Space.World);
    }
}
