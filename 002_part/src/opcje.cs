/// <summary>
/// Sets up a driving scene once at start from values saved in PlayerPrefs. It may start music, then
/// keeps one of three car objects and destroys the other two, keeps one of twenty-five stage
/// objects and destroys the other twenty-four, and finally destroys obiekty. The key fura picks the
/// car. For that car, Start points kamera.woz at it, writes torque, awd, hample, zwrot and maxSpeed
/// into static members of CarControl, and sets the suspension spring of its four WheelColliders
/// from a stored level. The key lvl picks the stage. Start writes no instance fields, so none of
/// this is kept on the component itself.
/// </summary>
[System.Serializable]
public class opcje : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Root objects of the three selectable cars. Start calls SetActive(true) on the one matching
    /// fura (1 for land, 2 for audi, 3 for nissan) and Destroy on the other two, so each root can
    /// be left inactive in the scene until chosen.
    /// </summary>
    public UnityEngine.GameObject land;
    /// <summary>
    /// Kept when fura is 2; its four wheels are the audi_kolo_* fields below.
    /// </summary>
    public UnityEngine.GameObject audi;
    /// <summary>
    /// Kept when fura is 3; its four wheels are the nissan_kolo_* fields below.
    /// </summary>
    public UnityEngine.GameObject nissan;
    /// <summary>
    /// Wheel objects of land, one per corner as named rl, rr, fr, fl, used only when fura is 1.
    /// Each must carry a WheelCollider, because Start casts the GetComponent result and reads
    /// suspensionSpring from it with no check.
    /// </summary>
    public UnityEngine.GameObject land_kolo_rl;
    public UnityEngine.GameObject land_kolo_rr;
    public UnityEngine.GameObject land_kolo_fr;
    public UnityEngine.GameObject land_kolo_fl;
    /// <summary>
    /// Wheel objects of audi, read and written only in the fura 2 branch, where their springs start
    /// from a base of 10000 with a step of 300.
    /// </summary>
    public UnityEngine.GameObject audi_kolo_rl;
    public UnityEngine.GameObject audi_kolo_rr;
    public UnityEngine.GameObject audi_kolo_fr;
    public UnityEngine.GameObject audi_kolo_fl;
    /// <summary>
    /// Wheel objects of nissan, read and written only in the fura 3 branch; their springs start
    /// from a base of 20000 rather than the 10000 used by the other two cars.
    /// </summary>
    public UnityEngine.GameObject nissan_kolo_rl;
    public UnityEngine.GameObject nissan_kolo_rr;
    public UnityEngine.GameObject nissan_kolo_fr;
    public UnityEngine.GameObject nissan_kolo_fl;
    /// <summary>
    /// Stage objects, one per lvl value from 1 to 25: s1p01 is kept for lvl 1 and s1p25 for lvl 25.
    /// For a valid lvl, every other one is destroyed in the same Start call.
    /// </summary>
    public UnityEngine.GameObject s1p01;
    public UnityEngine.GameObject s1p02;
    public UnityEngine.GameObject s1p03;
    public UnityEngine.GameObject s1p04;
    public UnityEngine.GameObject s1p05;
    public UnityEngine.GameObject s1p06;
    public UnityEngine.GameObject s1p07;
    public UnityEngine.GameObject s1p08;
    public UnityEngine.GameObject s1p09;
    public UnityEngine.GameObject s1p10;
    public UnityEngine.GameObject s1p11;
    public UnityEngine.GameObject s1p12;
    public UnityEngine.GameObject s1p13;
    public UnityEngine.GameObject s1p14;
    public UnityEngine.GameObject s1p15;
    public UnityEngine.GameObject s1p16;
    public UnityEngine.GameObject s1p17;
    public UnityEngine.GameObject s1p18;
    public UnityEngine.GameObject s1p19;
    public UnityEngine.GameObject s1p20;
    public UnityEngine.GameObject s1p21;
    public UnityEngine.GameObject s1p22;
    public UnityEngine.GameObject s1p23;
    public UnityEngine.GameObject s1p24;
    public UnityEngine.GameObject s1p25;
    /// <summary>
    /// Its legacy audio component is played at start when muzawgrze is 1. It must have an
    /// AudioSource, because Play is called on it without a check.
    /// </summary>
    public UnityEngine.GameObject muza1;
    /// <summary>
    /// Destroyed at the end of Start whatever car and stage were chosen, including when no car or
    /// stage branch matched.
    /// </summary>
    public UnityEngine.GameObject obiekty;
    /// <summary>
    /// Unity calls Start once before the first frame update of this component. It is virtual, so a
    /// subclass override replaces the whole setup unless it calls base.Start. Every choice reads
    /// PlayerPrefs directly. A missing key reads as 0, which picks no car branch, no stage branch
    /// and no music.
    /// </summary>
    public virtual void Start() {
        // Music plays only for an exact value of 1; a missing muzawgrze key yields 0, so the
        // default is silence.
        if (UnityEngine.PlayerPrefs.GetInt("muzawgrze") == 1) muza1.audio.Play();
        // Only 1, 2 and 3 match a branch below. For any other value, including 0 from a missing
        // key, all three cars stay in the scene untouched. kamera.woz and the CarControl statics
        // then keep whatever they already held, and no wheel spring is changed.
        int jakafura = UnityEngine.PlayerPrefs.GetInt("fura");
        // The per-wheel locals are declared up front, but each pair is used in only one branch.
        // JointSpring is a struct, so each spring local is a temporary copy until it is assigned
        // back to its collider.
        int lvl;
        int land_rl_stiffness;
        UnityEngine.JointSpring land_rl_spring;
        int land_rr_stiffness;
        UnityEngine.JointSpring land_rr_spring;
        int land_fr_stiffness;
        UnityEngine.JointSpring land_fr_spring;
        int land_fl_stiffness;
        UnityEngine.JointSpring land_fl_spring;
        int audi_rl_stiffness;
        UnityEngine.JointSpring audi_rl_spring;
        int audi_rr_stiffness;
        UnityEngine.JointSpring audi_rr_spring;
        int audi_fr_stiffness;
        UnityEngine.JointSpring audi_fr_spring;
        int audi_fl_stiffness;
        UnityEngine.JointSpring audi_fl_spring;
        int nissan_rl_stiffness;
        UnityEngine.JointSpring nissan_rl_spring;
        int nissan_rr_stiffness;
        UnityEngine.JointSpring nissan_rr_spring;
        int nissan_fr_stiffness;
        UnityEngine.JointSpring nissan_fr_spring;
        int nissan_fl_stiffness;
        UnityEngine.JointSpring nissan_fl_spring;
        // Car 1 branch. The kept root is activated and the other two are destroyed. Destroy takes
        // effect at the end of the frame, so the references used later in this branch stay valid.
        if (jakafura == 1) {
            // GetComponent also finds components on inactive objects, so the wheel edits below do
            // not depend on activation order.
            land.SetActive(true);
            // After this branch, the audi and nissan fields and their wheel fields refer to
            // destroyed objects, so code run after Start must not use them.
            UnityEngine.Object.Destroy(audi);
            UnityEngine.Object.Destroy(nissan);
            // Points the camera target at the car that survives; naming one of the destroyed cars
            // here would leave the camera following nothing.
            kamera.woz = land;
            // Torque rises by 13 per stored level of 1silnik: level 0 gives 300, and level 10
            // gives 300 + 130 = 430.
            CarControl.EngineTorque = 300 + UnityEngine.PlayerPrefs.GetInt("1silnik") * 13;
            // Stiffness drops by 237 for each level above 1 of 1zawieszenie. Level 1 gives 10000,
            // level 5 gives 10000 - 4 * 237 = 9052, and a missing key (0) gives 10237. The formula
            // has no clamp, so level 44 gives -191.
            land_rl_stiffness = 10000 - (UnityEngine.PlayerPrefs.GetInt("1zawieszenie") - 1) * 237;
            // suspensionSpring returns a JointSpring struct by value. The code therefore copies
            // it, edits the copy and assigns the whole struct back; editing the copy alone would
            // leave the collider unchanged.
            land_rl_spring = ((UnityEngine.WheelCollider)land_kolo_rl.GetComponent(typeof(UnityEngine.WheelCollider))).suspensionSpring;
            // Only the spring field is replaced, so damper and targetPosition keep the collider's
            // existing values; the int stiffness is widened to the float field.
            land_rl_spring.spring = land_rl_stiffness;
            ((UnityEngine.WheelCollider)land_kolo_rl.GetComponent(typeof(UnityEngine.WheelCollider))).suspensionSpring = land_rl_spring;
            // The same formula is recomputed, and the key reread, for each of the four wheels, so
            // all four land wheels end up with an identical spring value.
            land_rr_stiffness = 10000 - (UnityEngine.PlayerPrefs.GetInt("1zawieszenie") - 1) * 237;
            land_rr_spring = ((UnityEngine.WheelCollider)land_kolo_rr.GetComponent(typeof(UnityEngine.WheelCollider))).suspensionSpring;
            land_rr_spring.spring = land_rr_stiffness;
            ((UnityEngine.WheelCollider)land_kolo_rr.GetComponent(typeof(UnityEngine.WheelCollider))).suspensionSpring = land_rr_spring;
            // Same copy, edit and assign-back pattern for this wheel. Any exception here aborts
            // the rest of Start, including the stage choice and the destruction of obiekty.
            land_fr_stiffness = 10000 - (UnityEngine.PlayerPrefs.GetInt("1zawieszenie") - 1) * 237;
            land_fr_spring = ((UnityEngine.WheelCollider)land_kolo_fr.GetComponent(typeof(UnityEngine.WheelCollider))).suspensionSpring;
            land_fr_spring.spring = land_fr_stiffness;
            ((UnityEngine.WheelCollider)land_kolo_fr.GetComponent(typeof(UnityEngine.WheelCollider))).suspensionSpring = land_fr_spring;
            // Last land wheel, handled exactly like the other three.
            land_fl_stiffness = 10000 - (UnityEngine.PlayerPrefs.GetInt("1zawieszenie") - 1) * 237;
            land_fl_spring = ((UnityEngine.WheelCollider)land_kolo_fl.GetComponent(typeof(UnityEngine.WheelCollider))).suspensionSpring;
            land_fl_spring.spring = land_fl_stiffness;
            ((UnityEngine.WheelCollider)land_kolo_fl.GetComponent(typeof(UnityEngine.WheelCollider))).suspensionSpring = land_fl_spring;
            // Integer division by 15 turns the stored 1awd value into steps: 0 to 14 give 0, 15 to
            // 29 give 1, and 30 gives 2.
            CarControl.awd = UnityEngine.PlayerPrefs.GetInt("1awd") / 15;
            // Car 1 uses fixed hample, zwrot and maxSpeed values; unlike cars 2 and 3, it reads no
            // stored level for hample.
            CarControl.hample = 135;
            // zwrot for car 1 sits between car 3's 6500 and car 2's 8500.
            CarControl.zwrot = 8200;
            // maxSpeed is fixed for car 1; only car 3 derives it from a stored level.
            CarControl.maxSpeed = 120;
        } else if (jakafura == 2) {
            // Car 2 branch. It follows the same steps as car 1 with its own constants: audi stays
            // active, and land and nissan are destroyed.
            audi.SetActive(true);
            UnityEngine.Object.Destroy(land);
            UnityEngine.Object.Destroy(nissan);
            // Camera target set to the surviving car, as in the other branches.
            kamera.woz = audi;
            // Torque step is 10 per level of 2silnik: level 10 gives 300 + 100 = 400.
            CarControl.EngineTorque = 300 + UnityEngine.PlayerPrefs.GetInt("2silnik") * 10;
            // Stiffness drops by 300 for each level above 1: level 1 gives 10000, level 5 gives
            // 10000 - 4 * 300 = 8800, and a missing key gives 10300.
            audi_rl_stiffness = 10000 - (UnityEngine.PlayerPrefs.GetInt("2zawieszenie") - 1) * 300;
            audi_rl_spring = ((UnityEngine.WheelCollider)audi_kolo_rl.GetComponent(typeof(UnityEngine.WheelCollider))).suspensionSpring;
            audi_rl_spring.spring = audi_rl_stiffness;
            ((UnityEngine.WheelCollider)audi_kolo_rl.GetComponent(typeof(UnityEngine.WheelCollider))).suspensionSpring = audi_rl_spring;
            // Each wheel repeats the identical computation, so all four audi springs match.
            audi_rr_stiffness = 10000 - (UnityEngine.PlayerPrefs.GetInt("2zawieszenie") - 1) * 300;
            audi_rr_spring = ((UnityEngine.WheelCollider)audi_kolo_rr.GetComponent(typeof(UnityEngine.WheelCollider))).suspensionSpring;
            audi_rr_spring.spring = audi_rr_stiffness;
            ((UnityEngine.WheelCollider)audi_kolo_rr.GetComponent(typeof(UnityEngine.WheelCollider))).suspensionSpring = audi_rr_spring;
            audi_fr_stiffness = 10000 - (UnityEngine.PlayerPrefs.GetInt("2zawieszenie") - 1) * 300;
            audi_fr_spring = ((UnityEngine.WheelCollider)audi_kolo_fr.GetComponent(typeof(UnityEngine.WheelCollider))).suspensionSpring;
            audi_fr_spring.spring = audi_fr_stiffness;
            ((UnityEngine.WheelCollider)audi_kolo_fr.GetComponent(typeof(UnityEngine.WheelCollider))).suspensionSpring = audi_fr_spring;
            // Last audi wheel; its write-back also goes through the copied struct.
            audi_fl_stiffness = 10000 - (UnityEngine.PlayerPrefs.GetInt("2zawieszenie") - 1) * 300;
            audi_fl_spring = ((UnityEngine.WheelCollider)audi_kolo_fl.GetComponent(typeof(UnityEngine.WheelCollider))).suspensionSpring;
            audi_fl_spring.spring = audi_fl_stiffness;
            ((UnityEngine.WheelCollider)audi_kolo_fl.GetComponent(typeof(UnityEngine.WheelCollider))).suspensionSpring = audi_fl_spring;
            // Same divide-by-15 step as car 1, read from 2awd: 15 gives 1, and 14 still gives 0.
            CarControl.awd = UnityEngine.PlayerPrefs.GetInt("2awd") / 15;
            // Unlike car 1, hample grows by 17 per level of 2hample: level 3 gives 120 + 51 = 171,
            // and a missing key gives 120.
            CarControl.hample = 120 + UnityEngine.PlayerPrefs.GetInt("2hample") * 17;
            // zwrot and maxSpeed are fixed for car 2 at 8500 and 160.
            CarControl.zwrot = 8500;
            CarControl.maxSpeed = 160;
        } else if (jakafura == 3) {
            // Car 3 branch: nissan is kept, and land and audi are destroyed.
            nissan.SetActive(true);
            UnityEngine.Object.Destroy(land);
            UnityEngine.Object.Destroy(audi);
            // Camera target set to nissan, the only car left after this branch.
            kamera.woz = nissan;
            // Torque step is 11 per level of 3silnik: level 10 gives 300 + 110 = 410.
            CarControl.EngineTorque = 300 + UnityEngine.PlayerPrefs.GetInt("3silnik") * 11;
            // Base stiffness is 20000 with a step of 967: level 1 gives 20000, level 5 gives 20000
            // - 4 * 967 = 16132, and a missing key gives 20967.
            nissan_rl_stiffness = 20000 - (UnityEngine.PlayerPrefs.GetInt("3zawieszenie") - 1) * 967;
            nissan_rl_spring = ((UnityEngine.WheelCollider)nissan_kolo_rl.GetComponent(typeof(UnityEngine.WheelCollider))).suspensionSpring;
            nissan_rl_spring.spring = nissan_rl_stiffness;
            ((UnityEngine.WheelCollider)nissan_kolo_rl.GetComponent(typeof(UnityEngine.WheelCollider))).suspensionSpring = nissan_rl_spring;
            // Repeated per wheel like the other cars, so all four nissan springs get the same
            // value.
            nissan_rr_stiffness = 20000 - (UnityEngine.PlayerPrefs.GetInt("3zawieszenie") - 1) * 967;
            nissan_rr_spring = ((UnityEngine.WheelCollider)nissan_kolo_rr.GetComponent(typeof(UnityEngine.WheelCollider))).suspensionSpring;
            nissan_rr_spring.spring = nissan_rr_stiffness;
            ((UnityEngine.WheelCollider)nissan_kolo_rr.GetComponent(typeof(UnityEngine.WheelCollider))).suspensionSpring = nissan_rr_spring;
            nissan_fr_stiffness = 20000 - (UnityEngine.PlayerPrefs.GetInt("3zawieszenie") - 1) * 967;
            nissan_fr_spring = ((UnityEngine.WheelCollider)nissan_kolo_fr.GetComponent(typeof(UnityEngine.WheelCollider))).suspensionSpring;
            nissan_fr_spring.spring = nissan_fr_stiffness;
            ((UnityEngine.WheelCollider)nissan_kolo_fr.GetComponent(typeof(UnityEngine.WheelCollider))).suspensionSpring = nissan_fr_spring;
            // Last nissan wheel; after it, only the scalar CarControl settings remain for this
            // car.
            nissan_fl_stiffness = 20000 - (UnityEngine.PlayerPrefs.GetInt("3zawieszenie") - 1) * 967;
            nissan_fl_spring = ((UnityEngine.WheelCollider)nissan_kolo_fl.GetComponent(typeof(UnityEngine.WheelCollider))).suspensionSpring;
            nissan_fl_spring.spring = nissan_fl_stiffness;
            ((UnityEngine.WheelCollider)nissan_kolo_fl.GetComponent(typeof(UnityEngine.WheelCollider))).suspensionSpring = nissan_fl_spring;
            // Car 3 reads no awd key; awd is set to 0 outright.
            CarControl.awd = 0;
            // hample grows by 14 per level of 3hample: level 3 gives 120 + 42 = 162.
            CarControl.hample = 120 + UnityEngine.PlayerPrefs.GetInt("3hample") * 14;
            // Fixed zwrot, the lowest of the three cars' values.
            CarControl.zwrot = 6500;
            // Only car 3 reads a maxSpeed level, adding 4 per level of 3topspeed: level 5 gives
            // 160 + 20 = 180, and a missing key gives 160.
            CarControl.maxSpeed = 160 + UnityEngine.PlayerPrefs.GetInt("3topspeed") * 4;
        }
        // The stage choice runs after the car setup, whichever car branch ran and even when none
        // did.
        lvl = UnityEngine.PlayerPrefs.GetInt("lvl");
        // Every branch follows one pattern: it activates s1pNN for lvl NN and destroys the other
        // 24. A lvl outside 1 to 25, including 0 from a missing key, leaves all 25 stage objects
        // as they are.
        if (lvl == 1) {
            // In each branch the destroy list names every stage object except the activated one.
            // Adding or renaming a stage means a new branch plus editing all 25 lists.
            s1p01.SetActive(true);
            // Destroying a stage object also removes its children and components, so nothing from
            // an unchosen stage stays in the scene.
            UnityEngine.Object.Destroy(s1p02);
            UnityEngine.Object.Destroy(s1p03);
            UnityEngine.Object.Destroy(s1p04);
            UnityEngine.Object.Destroy(s1p05);
            UnityEngine.Object.Destroy(s1p06);
            UnityEngine.Object.Destroy(s1p07);
            UnityEngine.Object.Destroy(s1p08);
            UnityEngine.Object.Destroy(s1p09);
            UnityEngine.Object.Destroy(s1p10);
            UnityEngine.Object.Destroy(s1p11);
            UnityEngine.Object.Destroy(s1p12);
            UnityEngine.Object.Destroy(s1p13);
            UnityEngine.Object.Destroy(s1p14);
            UnityEngine.Object.Destroy(s1p15);
            UnityEngine.Object.Destroy(s1p16);
            UnityEngine.Object.Destroy(s1p17);
            UnityEngine.Object.Destroy(s1p18);
            UnityEngine.Object.Destroy(s1p19);
            UnityEngine.Object.Destroy(s1p20);
            UnityEngine.Object.Destroy(s1p21);
            UnityEngine.Object.Destroy(s1p22);
            UnityEngine.Object.Destroy(s1p23);
            UnityEngine.Object.Destroy(s1p24);
            UnityEngine.Object.Destroy(s1p25);
        } else if (lvl == 2) {
            // lvl 2 keeps s1p02; its destroy list skips only s1p02.
            s1p02.SetActive(true);
            UnityEngine.Object.Destroy(s1p01);
            UnityEngine.Object.Destroy(s1p03);
            UnityEngine.Object.Destroy(s1p04);
            UnityEngine.Object.Destroy(s1p05);
            UnityEngine.Object.Destroy(s1p06);
            UnityEngine.Object.Destroy(s1p07);
            UnityEngine.Object.Destroy(s1p08);
            UnityEngine.Object.Destroy(s1p09);
            UnityEngine.Object.Destroy(s1p10);
            UnityEngine.Object.Destroy(s1p11);
            UnityEngine.Object.Destroy(s1p12);
            UnityEngine.Object.Destroy(s1p13);
            UnityEngine.Object.Destroy(s1p14);
            UnityEngine.Object.Destroy(s1p15);
            UnityEngine.Object.Destroy(s1p16);
            UnityEngine.Object.Destroy(s1p17);
            UnityEngine.Object.Destroy(s1p18);
            UnityEngine.Object.Destroy(s1p19);
            UnityEngine.Object.Destroy(s1p20);
            UnityEngine.Object.Destroy(s1p21);
            UnityEngine.Object.Destroy(s1p22);
            UnityEngine.Object.Destroy(s1p23);
            UnityEngine.Object.Destroy(s1p24);
            UnityEngine.Object.Destroy(s1p25);
        } else if (lvl == 3) {
            // lvl 3 keeps s1p03; the kept object is never in its own destroy list, so it survives
            // the frame.
            s1p03.SetActive(true);
            UnityEngine.Object.Destroy(s1p01);
            UnityEngine.Object.Destroy(s1p02);
            UnityEngine.Object.Destroy(s1p04);
            UnityEngine.Object.Destroy(s1p05);
            UnityEngine.Object.Destroy(s1p06);
            UnityEngine.Object.Destroy(s1p07);
            UnityEngine.Object.Destroy(s1p08);
            UnityEngine.Object.Destroy(s1p09);
            UnityEngine.Object.Destroy(s1p10);
            UnityEngine.Object.Destroy(s1p11);
            UnityEngine.Object.Destroy(s1p12);
            UnityEngine.Object.Destroy(s1p13);
            UnityEngine.Object.Destroy(s1p14);
            UnityEngine.Object.Destroy(s1p15);
            UnityEngine.Object.Destroy(s1p16);
            UnityEngine.Object.Destroy(s1p17);
            UnityEngine.Object.Destroy(s1p18);
            UnityEngine.Object.Destroy(s1p19);
            UnityEngine.Object.Destroy(s1p20);
            UnityEngine.Object.Destroy(s1p21);
            UnityEngine.Object.Destroy(s1p22);
            UnityEngine.Object.Destroy(s1p23);
            UnityEngine.Object.Destroy(s1p24);
            UnityEngine.Object.Destroy(s1p25);
        } else if (lvl == 4) {
            s1p04.SetActive(true);
            UnityEngine.Object.Destroy(s1p01);
            UnityEngine.Object.Destroy(s1p02);
            UnityEngine.Object.Destroy(s1p03);
            UnityEngine.Object.Destroy(s1p05);
            UnityEngine.Object.Destroy(s1p06);
            UnityEngine.Object.Destroy(s1p07);
            UnityEngine.Object.Destroy(s1p08);
            UnityEngine.Object.Destroy(s1p09);
            UnityEngine.Object.Destroy(s1p10);
            UnityEngine.Object.Destroy(s1p11);
            UnityEngine.Object.Destroy(s1p12);
            UnityEngine.Object.Destroy(s1p13);
            UnityEngine.Object.Destroy(s1p14);
            UnityEngine.Object.Destroy(s1p15);
            UnityEngine.Object.Destroy(s1p16);
            UnityEngine.Object.Destroy(s1p17);
            UnityEngine.Object.Destroy(s1p18);
            UnityEngine.Object.Destroy(s1p19);
            UnityEngine.Object.Destroy(s1p20);
            UnityEngine.Object.Destroy(s1p21);
            UnityEngine.Object.Destroy(s1p22);
            UnityEngine.Object.Destroy(s1p23);
            UnityEngine.Object.Destroy(s1p24);
            UnityEngine.Object.Destroy(s1p25);
        } else if (lvl == 5) {
            s1p05.SetActive(true);
            UnityEngine.Object.Destroy(s1p01);
            UnityEngine.Object.Destroy(s1p02);
            UnityEngine.Object.Destroy(s1p03);
            UnityEngine.Object.Destroy(s1p04);
            UnityEngine.Object.Destroy(s1p06);
            UnityEngine.Object.Destroy(s1p07);
            UnityEngine.Object.Destroy(s1p08);
            UnityEngine.Object.Destroy(s1p09);
            UnityEngine.Object.Destroy(s1p10);
            UnityEngine.Object.Destroy(s1p11);
            UnityEngine.Object.Destroy(s1p12);
            UnityEngine.Object.Destroy(s1p13);
            UnityEngine.Object.Destroy(s1p14);
            UnityEngine.Object.Destroy(s1p15);
            UnityEngine.Object.Destroy(s1p16);
            UnityEngine.Object.Destroy(s1p17);
            UnityEngine.Object.Destroy(s1p18);
            UnityEngine.Object.Destroy(s1p19);
            UnityEngine.Object.Destroy(s1p20);
            UnityEngine.Object.Destroy(s1p21);
            UnityEngine.Object.Destroy(s1p22);
            UnityEngine.Object.Destroy(s1p23);
            UnityEngine.Object.Destroy(s1p24);
            UnityEngine.Object.Destroy(s1p25);
        } else if (lvl == 6) {
            s1p06.SetActive(true);
            UnityEngine.Object.Destroy(s1p01);
            UnityEngine.Object.Destroy(s1p02);
            UnityEngine.Object.Destroy(s1p03);
            UnityEngine.Object.Destroy(s1p04);
            UnityEngine.Object.Destroy(s1p05);
            UnityEngine.Object.Destroy(s1p07);
            UnityEngine.Object.Destroy(s1p08);
            UnityEngine.Object.Destroy(s1p09);
            UnityEngine.Object.Destroy(s1p10);
            UnityEngine.Object.Destroy(s1p11);
            UnityEngine.Object.Destroy(s1p12);
            UnityEngine.Object.Destroy(s1p13);
            UnityEngine.Object.Destroy(s1p14);
            UnityEngine.Object.Destroy(s1p15);
            UnityEngine.Object.Destroy(s1p16);
            UnityEngine.Object.Destroy(s1p17);
            UnityEngine.Object.Destroy(s1p18);
            UnityEngine.Object.Destroy(s1p19);
            UnityEngine.Object.Destroy(s1p20);
            UnityEngine.Object.Destroy(s1p21);
            UnityEngine.Object.Destroy(s1p22);
            UnityEngine.Object.Destroy(s1p23);
            UnityEngine.Object.Destroy(s1p24);
            UnityEngine.Object.Destroy(s1p25);
        } else if (lvl == 7) {
            s1p07.SetActive(true);
            UnityEngine.Object.Destroy(s1p01);
            UnityEngine.Object.Destroy(s1p02);
            UnityEngine.Object.Destroy(s1p03);
            UnityEngine.Object.Destroy(s1p04);
            UnityEngine.Object.Destroy(s1p05);
            UnityEngine.Object.Destroy(s1p06);
            UnityEngine.Object.Destroy(s1p08);
            UnityEngine.Object.Destroy(s1p09);
            UnityEngine.Object.Destroy(s1p10);
            UnityEngine.Object.Destroy(s1p11);
            UnityEngine.Object.Destroy(s1p12);
            UnityEngine.Object.Destroy(s1p13);
            UnityEngine.Object.Destroy(s1p14);
            UnityEngine.Object.Destroy(s1p15);
            UnityEngine.Object.Destroy(s1p16);
            UnityEngine.Object.Destroy(s1p17);
            UnityEngine.Object.Destroy(s1p18);
            UnityEngine.Object.Destroy(s1p19);
            UnityEngine.Object.Destroy(s1p20);
            UnityEngine.Object.Destroy(s1p21);
            UnityEngine.Object.Destroy(s1p22);
            UnityEngine.Object.Destroy(s1p23);
            UnityEngine.Object.Destroy(s1p24);
            UnityEngine.Object.Destroy(s1p25);
        } else if (lvl == 8) {
            s1p08.SetActive(true);
            UnityEngine.Object.Destroy(s1p01);
            UnityEngine.Object.Destroy(s1p02);
            UnityEngine.Object.Destroy(s1p03);
            UnityEngine.Object.Destroy(s1p04);
            UnityEngine.Object.Destroy(s1p05);
            UnityEngine.Object.Destroy(s1p06);
            UnityEngine.Object.Destroy(s1p07);
            UnityEngine.Object.Destroy(s1p09);
            UnityEngine.Object.Destroy(s1p10);
            UnityEngine.Object.Destroy(s1p11);
            UnityEngine.Object.Destroy(s1p12);
            UnityEngine.Object.Destroy(s1p13);
            UnityEngine.Object.Destroy(s1p14);
            UnityEngine.Object.Destroy(s1p15);
            UnityEngine.Object.Destroy(s1p16);
            UnityEngine.Object.Destroy(s1p17);
            UnityEngine.Object.Destroy(s1p18);
            UnityEngine.Object.Destroy(s1p19);
            UnityEngine.Object.Destroy(s1p20);
            UnityEngine.Object.Destroy(s1p21);
            UnityEngine.Object.Destroy(s1p22);
            UnityEngine.Object.Destroy(s1p23);
            UnityEngine.Object.Destroy(s1p24);
            UnityEngine.Object.Destroy(s1p25);
        } else if (lvl == 9) {
            s1p09.SetActive(true);
            UnityEngine.Object.Destroy(s1p01);
            UnityEngine.Object.Destroy(s1p02);
            UnityEngine.Object.Destroy(s1p03);
            UnityEngine.Object.Destroy(s1p04);
            UnityEngine.Object.Destroy(s1p05);
            UnityEngine.Object.Destroy(s1p06);
            UnityEngine.Object.Destroy(s1p07);
            UnityEngine.Object.Destroy(s1p08);
            UnityEngine.Object.Destroy(s1p10);
            UnityEngine.Object.Destroy(s1p11);
            UnityEngine.Object.Destroy(s1p12);
            UnityEngine.Object.Destroy(s1p13);
            UnityEngine.Object.Destroy(s1p14);
            UnityEngine.Object.Destroy(s1p15);
            UnityEngine.Object.Destroy(s1p16);
            UnityEngine.Object.Destroy(s1p17);
            UnityEngine.Object.Destroy(s1p18);
            UnityEngine.Object.Destroy(s1p19);
            UnityEngine.Object.Destroy(s1p20);
            UnityEngine.Object.Destroy(s1p21);
            UnityEngine.Object.Destroy(s1p22);
            UnityEngine.Object.Destroy(s1p23);
            UnityEngine.Object.Destroy(s1p24);
            UnityEngine.Object.Destroy(s1p25);
        } else if (lvl == 10) {
            // lvl 10 keeps s1p10; the ten branches up to here all share the same shape.
            s1p10.SetActive(true);
            UnityEngine.Object.Destroy(s1p01);
            UnityEngine.Object.Destroy(s1p02);
            UnityEngine.Object.Destroy(s1p03);
            UnityEngine.Object.Destroy(s1p04);
            UnityEngine.Object.Destroy(s1p05);
            UnityEngine.Object.Destroy(s1p06);
            UnityEngine.Object.Destroy(s1p07);
            UnityEngine.Object.Destroy(s1p08);
            UnityEngine.Object.Destroy(s1p09);
            UnityEngine.Object.Destroy(s1p11);
            UnityEngine.Object.Destroy(s1p12);
            UnityEngine.Object.Destroy(s1p13);
            UnityEngine.Object.Destroy(s1p14);
            UnityEngine.Object.Destroy(s1p15);
            UnityEngine.Object.Destroy(s1p16);
            UnityEngine.Object.Destroy(s1p17);
            UnityEngine.Object.Destroy(s1p18);
            UnityEngine.Object.Destroy(s1p19);
            UnityEngine.Object.Destroy(s1p20);
            UnityEngine.Object.Destroy(s1p21);
            UnityEngine.Object.Destroy(s1p22);
            UnityEngine.Object.Destroy(s1p23);
            UnityEngine.Object.Destroy(s1p24);
            UnityEngine.Object.Destroy(s1p25);
        } else if (lvl == 11) {
            s1p11.SetActive(true);
            UnityEngine.Object.Destroy(s1p01);
            UnityEngine.Object.Destroy(s1p02);
            UnityEngine.Object.Destroy(s1p03);
            UnityEngine.Object.Destroy(s1p04);
            UnityEngine.Object.Destroy(s1p05);
            UnityEngine.Object.Destroy(s1p06);
            UnityEngine.Object.Destroy(s1p07);
            UnityEngine.Object.Destroy(s1p08);
            UnityEngine.Object.Destroy(s1p09);
            UnityEngine.Object.Destroy(s1p10);
            UnityEngine.Object.Destroy(s1p12);
            UnityEngine.Object.Destroy(s1p13);
            UnityEngine.Object.Destroy(s1p14);
            UnityEngine.Object.Destroy(s1p15);
            UnityEngine.Object.Destroy(s1p16);
            UnityEngine.Object.Destroy(s1p17);
            UnityEngine.Object.Destroy(s1p18);
            UnityEngine.Object.Destroy(s1p19);
            UnityEngine.Object.Destroy(s1p20);
            UnityEngine.Object.Destroy(s1p21);
            UnityEngine.Object.Destroy(s1p22);
            UnityEngine.Object.Destroy(s1p23);
            UnityEngine.Object.Destroy(s1p24);
            UnityEngine.Object.Destroy(s1p25);
        } else if (lvl == 12) {
            s1p12.SetActive(true);
            UnityEngine.Object.Destroy(s1p01);
            UnityEngine.Object.Destroy(s1p02);
            UnityEngine.Object.Destroy(s1p03);
            UnityEngine.Object.Destroy(s1p04);
            UnityEngine.Object.Destroy(s1p05);
            UnityEngine.Object.Destroy(s1p06);
            UnityEngine.Object.Destroy(s1p07);
            UnityEngine.Object.Destroy(s1p08);
            UnityEngine.Object.Destroy(s1p09);
            UnityEngine.Object.Destroy(s1p10);
            UnityEngine.Object.Destroy(s1p11);
            UnityEngine.Object.Destroy(s1p13);
            UnityEngine.Object.Destroy(s1p14);
            UnityEngine.Object.Destroy(s1p15);
            UnityEngine.Object.Destroy(s1p16);
            UnityEngine.Object.Destroy(s1p17);
            UnityEngine.Object.Destroy(s1p18);
            UnityEngine.Object.Destroy(s1p19);
            UnityEngine.Object.Destroy(s1p20);
            UnityEngine.Object.Destroy(s1p21);
            UnityEngine.Object.Destroy(s1p22);
            UnityEngine.Object.Destroy(s1p23);
            UnityEngine.Object.Destroy(s1p24);
            UnityEngine.Object.Destroy(s1p25);
        } else if (lvl == 13) {
            s1p13.SetActive(true);
            UnityEngine.Object.Destroy(s1p01);
            UnityEngine.Object.Destroy(s1p02);
            UnityEngine.Object.Destroy(s1p03);
            UnityEngine.Object.Destroy(s1p04);
            UnityEngine.Object.Destroy(s1p05);
            UnityEngine.Object.Destroy(s1p06);
            UnityEngine.Object.Destroy(s1p07);
            UnityEngine.Object.Destroy(s1p08);
            UnityEngine.Object.Destroy(s1p09);
            UnityEngine.Object.Destroy(s1p10);
            UnityEngine.Object.Destroy(s1p11);
            UnityEngine.Object.Destroy(s1p12);
            UnityEngine.Object.Destroy(s1p14);
            UnityEngine.Object.Destroy(s1p15);
            UnityEngine.Object.Destroy(s1p16);
            UnityEngine.Object.Destroy(s1p17);
            UnityEngine.Object.Destroy(s1p18);
            UnityEngine.Object.Destroy(s1p19);
            UnityEngine.Object.Destroy(s1p20);
            UnityEngine.Object.Destroy(s1p21);
            UnityEngine.Object.Destroy(s1p22);
            UnityEngine.Object.Destroy(s1p23);
            UnityEngine.Object.Destroy(s1p24);
            UnityEngine.Object.Destroy(s1p25);
        } else if (lvl == 14) {
            s1p14.SetActive(true);
            UnityEngine.Object.Destroy(s1p01);
            UnityEngine.Object.Destroy(s1p02);
            UnityEngine.Object.Destroy(s1p03);
            UnityEngine.Object.Destroy(s1p04);
            UnityEngine.Object.Destroy(s1p05);
            UnityEngine.Object.Destroy(s1p06);
            UnityEngine.Object.Destroy(s1p07);
            UnityEngine.Object.Destroy(s1p08);
            UnityEngine.Object.Destroy(s1p09);
            UnityEngine.Object.Destroy(s1p10);
            UnityEngine.Object.Destroy(s1p11);
            UnityEngine.Object.Destroy(s1p12);
            UnityEngine.Object.Destroy(s1p13);
            UnityEngine.Object.Destroy(s1p15);
            UnityEngine.Object.Destroy(s1p16);
            UnityEngine.Object.Destroy(s1p17);
            UnityEngine.Object.Destroy(s1p18);
            UnityEngine.Object.Destroy(s1p19);
            UnityEngine.Object.Destroy(s1p20);
            UnityEngine.Object.Destroy(s1p21);
            UnityEngine.Object.Destroy(s1p22);
            UnityEngine.Object.Destroy(s1p23);
            UnityEngine.Object.Destroy(s1p24);
            UnityEngine.Object.Destroy(s1p25);
        } else if (lvl == 15) {
            // lvl 15 keeps s1p15 and destroys the other 24.
            s1p15.SetActive(true);
            UnityEngine.Object.Destroy(s1p01);
            UnityEngine.Object.Destroy(s1p02);
            UnityEngine.Object.Destroy(s1p03);
            UnityEngine.Object.Destroy(s1p04);
            UnityEngine.Object.Destroy(s1p05);
            UnityEngine.Object.Destroy(s1p06);
            UnityEngine.Object.Destroy(s1p07);
            UnityEngine.Object.Destroy(s1p08);
            UnityEngine.Object.Destroy(s1p09);
            UnityEngine.Object.Destroy(s1p10);
            UnityEngine.Object.Destroy(s1p11);
            UnityEngine.Object.Destroy(s1p12);
            UnityEngine.Object.Destroy(s1p13);
            UnityEngine.Object.Destroy(s1p14);
            UnityEngine.Object.Destroy(s1p16);
            UnityEngine.Object.Destroy(s1p17);
            UnityEngine.Object.Destroy(s1p18);
            UnityEngine.Object.Destroy(s1p19);
            UnityEngine.Object.Destroy(s1p20);
            UnityEngine.Object.Destroy(s1p21);
            UnityEngine.Object.Destroy(s1p22);
            UnityEngine.Object.Destroy(s1p23);
            UnityEngine.Object.Destroy(s1p24);
            UnityEngine.Object.Destroy(s1p25);
        } else if (lvl == 16) {
            s1p16.SetActive(true);
            UnityEngine.Object.Destroy(s1p01);
            UnityEngine.Object.Destroy(s1p02);
            UnityEngine.Object.Destroy(s1p03);
            UnityEngine.Object.Destroy(s1p04);
            UnityEngine.Object.Destroy(s1p05);
            UnityEngine.Object.Destroy(s1p06);
            UnityEngine.Object.Destroy(s1p07);
            UnityEngine.Object.Destroy(s1p08);
            UnityEngine.Object.Destroy(s1p09);
            UnityEngine.Object.Destroy(s1p10);
            UnityEngine.Object.Destroy(s1p11);
            UnityEngine.Object.Destroy(s1p12);
            UnityEngine.Object.Destroy(s1p13);
            UnityEngine.Object.Destroy(s1p14);
            UnityEngine.Object.Destroy(s1p15);
            UnityEngine.Object.Destroy(s1p17);
            UnityEngine.Object.Destroy(s1p18);
            UnityEngine.Object.Destroy(s1p19);
            UnityEngine.Object.Destroy(s1p20);
            UnityEngine.Object.Destroy(s1p21);
            UnityEngine.Object.Destroy(s1p22);
            UnityEngine.Object.Destroy(s1p23);
            UnityEngine.Object.Destroy(s1p24);
            UnityEngine.Object.Destroy(s1p25);
        } else if (lvl == 17) {
            s1p17.SetActive(true);
            UnityEngine.Object.Destroy(s1p01);
            UnityEngine.Object.Destroy(s1p02);
            UnityEngine.Object.Destroy(s1p03);
            UnityEngine.Object.Destroy(s1p04);
            UnityEngine.Object.Destroy(s1p05);
            UnityEngine.Object.Destroy(s1p06);
            UnityEngine.Object.Destroy(s1p07);
            UnityEngine.Object.Destroy(s1p08);
            UnityEngine.Object.Destroy(s1p09);
            UnityEngine.Object.Destroy(s1p10);
            UnityEngine.Object.Destroy(s1p11);
            UnityEngine.Object.Destroy(s1p12);
            UnityEngine.Object.Destroy(s1p13);
            UnityEngine.Object.Destroy(s1p14);
            UnityEngine.Object.Destroy(s1p15);
            UnityEngine.Object.Destroy(s1p16);
            UnityEngine.Object.Destroy(s1p18);
            UnityEngine.Object.Destroy(s1p19);
            UnityEngine.Object.Destroy(s1p20);
            UnityEngine.Object.Destroy(s1p21);
            UnityEngine.Object.Destroy(s1p22);
            UnityEngine.Object.Destroy(s1p23);
            UnityEngine.Object.Destroy(s1p24);
            UnityEngine.Object.Destroy(s1p25);
        } else if (lvl == 18) {
            s1p18.SetActive(true);
            UnityEngine.Object.Destroy(s1p01);
            UnityEngine.Object.Destroy(s1p02);
            UnityEngine.Object.Destroy(s1p03);
            UnityEngine.Object.Destroy(s1p04);
            UnityEngine.Object.Destroy(s1p05);
            UnityEngine.Object.Destroy(s1p06);
            UnityEngine.Object.Destroy(s1p07);
            UnityEngine.Object.Destroy(s1p08);
            UnityEngine.Object.Destroy(s1p09);
            UnityEngine.Object.Destroy(s1p10);
            UnityEngine.Object.Destroy(s1p11);
            UnityEngine.Object.Destroy(s1p12);
            UnityEngine.Object.Destroy(s1p13);
            UnityEngine.Object.Destroy(s1p14);
            UnityEngine.Object.Destroy(s1p15);
            UnityEngine.Object.Destroy(s1p16);
            UnityEngine.Object.Destroy(s1p17);
            UnityEngine.Object.Destroy(s1p19);
            UnityEngine.Object.Destroy(s1p20);
            UnityEngine.Object.Destroy(s1p21);
            UnityEngine.Object.Destroy(s1p22);
            UnityEngine.Object.Destroy(s1p23);
            UnityEngine.Object.Destroy(s1p24);
            UnityEngine.Object.Destroy(s1p25);
        } else if (lvl == 19) {
            s1p19.SetActive(true);
            UnityEngine.Object.Destroy(s1p01);
            UnityEngine.Object.Destroy(s1p02);
            UnityEngine.Object.Destroy(s1p03);
            UnityEngine.Object.Destroy(s1p04);
            UnityEngine.Object.Destroy(s1p05);
            UnityEngine.Object.Destroy(s1p06);
            UnityEngine.Object.Destroy(s1p07);
            UnityEngine.Object.Destroy(s1p08);
            UnityEngine.Object.Destroy(s1p09);
            UnityEngine.Object.Destroy(s1p10);
            UnityEngine.Object.Destroy(s1p11);
            UnityEngine.Object.Destroy(s1p12);
            UnityEngine.Object.Destroy(s1p13);
            UnityEngine.Object.Destroy(s1p14);
            UnityEngine.Object.Destroy(s1p15);
            UnityEngine.Object.Destroy(s1p16);
            UnityEngine.Object.Destroy(s1p17);
            UnityEngine.Object.Destroy(s1p18);
            UnityEngine.Object.Destroy(s1p20);
            UnityEngine.Object.Destroy(s1p21);
            UnityEngine.Object.Destroy(s1p22);
            UnityEngine.Object.Destroy(s1p23);
            UnityEngine.Object.Destroy(s1p24);
            UnityEngine.Object.Destroy(s1p25);
        } else if (lvl == 20) {
            // lvl 20 keeps s1p20; as in every branch, the kept object is set active before the
            // rest are destroyed.
            s1p20.SetActive(true);
            UnityEngine.Object.Destroy(s1p01);
            UnityEngine.Object.Destroy(s1p02);
            UnityEngine.Object.Destroy(s1p03);
            UnityEngine.Object.Destroy(s1p04);
            UnityEngine.Object.Destroy(s1p05);
            UnityEngine.Object.Destroy(s1p06);
            UnityEngine.Object.Destroy(s1p07);
            UnityEngine.Object.Destroy(s1p08);
            UnityEngine.Object.Destroy(s1p09);
            UnityEngine.Object.Destroy(s1p10);
            UnityEngine.Object.Destroy(s1p11);
            UnityEngine.Object.Destroy(s1p12);
            UnityEngine.Object.Destroy(s1p13);
            UnityEngine.Object.Destroy(s1p14);
            UnityEngine.Object.Destroy(s1p15);
            UnityEngine.Object.Destroy(s1p16);
            UnityEngine.Object.Destroy(s1p17);
            UnityEngine.Object.Destroy(s1p18);
            UnityEngine.Object.Destroy(s1p19);
            UnityEngine.Object.Destroy(s1p21);
            UnityEngine.Object.Destroy(s1p22);
            UnityEngine.Object.Destroy(s1p23);
            UnityEngine.Object.Destroy(s1p24);
            UnityEngine.Object.Destroy(s1p25);
        } else if (lvl == 21) {
            s1p21.SetActive(true);
            UnityEngine.Object.Destroy(s1p01);
            UnityEngine.Object.Destroy(s1p02);
            UnityEngine.Object.Destroy(s1p03);
            UnityEngine.Object.Destroy(s1p04);
            UnityEngine.Object.Destroy(s1p05);
            UnityEngine.Object.Destroy(s1p06);
            UnityEngine.Object.Destroy(s1p07);
            UnityEngine.Object.Destroy(s1p08);
            UnityEngine.Object.Destroy(s1p09);
            UnityEngine.Object.Destroy(s1p10);
            UnityEngine.Object.Destroy(s1p11);
            UnityEngine.Object.Destroy(s1p12);
            UnityEngine.Object.Destroy(s1p13);
            UnityEngine.Object.Destroy(s1p14);
            UnityEngine.Object.Destroy(s1p15);
            UnityEngine.Object.Destroy(s1p16);
            UnityEngine.Object.Destroy(s1p17);
            UnityEngine.Object.Destroy(s1p18);
            UnityEngine.Object.Destroy(s1p19);
            UnityEngine.Object.Destroy(s1p20);
            UnityEngine.Object.Destroy(s1p22);
            UnityEngine.Object.Destroy(s1p23);
            UnityEngine.Object.Destroy(s1p24);
            UnityEngine.Object.Destroy(s1p25);
        } else if (lvl == 22) {
            s1p22.SetActive(true);
            UnityEngine.Object.Destroy(s1p01);
            UnityEngine.Object.Destroy(s1p02);
            UnityEngine.Object.Destroy(s1p03);
            UnityEngine.Object.Destroy(s1p04);
            UnityEngine.Object.Destroy(s1p05);
            UnityEngine.Object.Destroy(s1p06);
            UnityEngine.Object.Destroy(s1p07);
            UnityEngine.Object.Destroy(s1p08);
            UnityEngine.Object.Destroy(s1p09);
            UnityEngine.Object.Destroy(s1p10);
            UnityEngine.Object.Destroy(s1p11);
            UnityEngine.Object.Destroy(s1p12);
            UnityEngine.Object.Destroy(s1p13);
            UnityEngine.Object.Destroy(s1p14);
            UnityEngine.Object.Destroy(s1p15);
            UnityEngine.Object.Destroy(s1p16);
            UnityEngine.Object.Destroy(s1p17);
            UnityEngine.Object.Destroy(s1p18);
            UnityEngine.Object.Destroy(s1p19);
            UnityEngine.Object.Destroy(s1p20);
            UnityEngine.Object.Destroy(s1p21);
            UnityEngine.Object.Destroy(s1p23);
            UnityEngine.Object.Destroy(s1p24);
            UnityEngine.Object.Destroy(s1p25);
        } else if (lvl == 23) {
            s1p23.SetActive(true);
            UnityEngine.Object.Destroy(s1p01);
            UnityEngine.Object.Destroy(s1p02);
            UnityEngine.Object.Destroy(s1p03);
            UnityEngine.Object.Destroy(s1p04);
            UnityEngine.Object.Destroy(s1p05);
            UnityEngine.Object.Destroy(s1p06);
            UnityEngine.Object.Destroy(s1p07);
            UnityEngine.Object.Destroy(s1p08);
            UnityEngine.Object.Destroy(s1p09);
            UnityEngine.Object.Destroy(s1p10);
            UnityEngine.Object.Destroy(s1p11);
            UnityEngine.Object.Destroy(s1p12);
            UnityEngine.Object.Destroy(s1p13);
            UnityEngine.Object.Destroy(s1p14);
            UnityEngine.Object.Destroy(s1p15);
            UnityEngine.Object.Destroy(s1p16);
            UnityEngine.Object.Destroy(s1p17);
            UnityEngine.Object.Destroy(s1p18);
            UnityEngine.Object.Destroy(s1p19);
            UnityEngine.Object.Destroy(s1p20);
            UnityEngine.Object.Destroy(s1p21);
            UnityEngine.Object.Destroy(s1p22);
            UnityEngine.Object.Destroy(s1p24);
            UnityEngine.Object.Destroy(s1p25);
        } else if (lvl == 24) {
            s1p24.SetActive(true);
            UnityEngine.Object.Destroy(s1p01);
            UnityEngine.Object.Destroy(s1p02);
            UnityEngine.Object.Destroy(s1p03);
            UnityEngine.Object.Destroy(s1p04);
            UnityEngine.Object.Destroy(s1p05);
            UnityEngine.Object.Destroy(s1p06);
            UnityEngine.Object.Destroy(s1p07);
            UnityEngine.Object.Destroy(s1p08);
            UnityEngine.Object.Destroy(s1p09);
            UnityEngine.Object.Destroy(s1p10);
            UnityEngine.Object.Destroy(s1p11);
            UnityEngine.Object.Destroy(s1p12);
            UnityEngine.Object.Destroy(s1p13);
            UnityEngine.Object.Destroy(s1p14);
            UnityEngine.Object.Destroy(s1p15);
            UnityEngine.Object.Destroy(s1p16);
            UnityEngine.Object.Destroy(s1p17);
            UnityEngine.Object.Destroy(s1p18);
            UnityEngine.Object.Destroy(s1p19);
            UnityEngine.Object.Destroy(s1p20);
            UnityEngine.Object.Destroy(s1p21);
            UnityEngine.Object.Destroy(s1p22);
            UnityEngine.Object.Destroy(s1p23);
            UnityEngine.Object.Destroy(s1p25);
        } else if (lvl == 25) {
            // Last stage branch. No else follows, so unknown lvl values fall straight through to
            // the final Destroy with no stage selected.
            s1p25.SetActive(true);
            UnityEngine.Object.Destroy(s1p01);
            UnityEngine.Object.Destroy(s1p02);
            UnityEngine.Object.Destroy(s1p03);
            UnityEngine.Object.Destroy(s1p04);
            UnityEngine.Object.Destroy(s1p05);
            UnityEngine.Object.Destroy(s1p06);
            UnityEngine.Object.Destroy(s1p07);
            UnityEngine.Object.Destroy(s1p08);
            UnityEngine.Object.Destroy(s1p09);
            UnityEngine.Object.Destroy(s1p10);
            UnityEngine.Object.Destroy(s1p11);
            UnityEngine.Object.Destroy(s1p12);
            UnityEngine.Object.Destroy(s1p13);
            UnityEngine.Object.Destroy(s1p14);
            UnityEngine.Object.Destroy(s1p15);
            UnityEngine.Object.Destroy(s1p16);
            UnityEngine.Object.Destroy(s1p17);
            UnityEngine.Object.Destroy(s1p18);
            UnityEngine.Object.Destroy(s1p19);
            UnityEngine.Object.Destroy(s1p20);
            UnityEngine.Object.Destroy(s1p21);
            UnityEngine.Object.Destroy(s1p22);
            UnityEngine.Object.Destroy(s1p23);
            UnityEngine.Object.Destroy(s1p24);
        }
        // Runs whatever happened above. If obiekty is a parent of a kept car or stage object, that
        // child is destroyed along with it.
        UnityEngine.Object.Destroy(obiekty);
    }
}
