/// <summary>
/// Records the starting pose of two rigged characters and puts that pose back when the user taps a
/// button texture. When the scene starts, Start copies the world rotation of each male and female
/// bone transform into a matching private quaternion field. Each frame, Update watches for a single
/// touch that begins inside the GUITexture on this GameObject, and then calls ResetMyPose.
/// ResetMyPose writes the stored rotations back onto the bones, but only for a character whose root
/// object is active. Start must therefore run before any reset, or the fields still hold their
/// default values instead of a captured pose.
/// </summary>
[System.Serializable]
public class ReloadLevel : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Root object of the male character. ResetMyPose reads only its activeSelf flag, to decide
    /// whether the male bones are restored. The bone transforms below are not found through it, so
    /// they are assigned separately. It must be set, because ResetMyPose dereferences it on every
    /// call.
    /// </summary>
    public UnityEngine.GameObject objectToMoveMale;
    /// <summary>
    /// Root object of the female character. Only its activeSelf flag is read, to gate the female
    /// half of ResetMyPose, and like the male root it must be set before any reset.
    /// </summary>
    public UnityEngine.GameObject objectToMoveFemale;
    public UnityEngine.GUITexture reloadPose;
    /// <summary>
    /// Bone transforms of the male rig, one field per joint, set from outside as public serialized
    /// fields. Start reads each one and ResetMyPose writes each one, so every field in this group
    /// must be assigned. An unassigned one stops Start at that line with an exception, and the
    /// rotations after it are never captured.
    /// </summary>
    public UnityEngine.Transform male_Head_transform;
    public UnityEngine.Transform male_Neck_transform;
    public UnityEngine.Transform male_AbsUpper_transform;
    public UnityEngine.Transform male_Hip_transform;
    public UnityEngine.Transform male_Abs_transform;
    /// <summary>
    /// Left and right bones are separate fields, each captured and restored on its own. If a side
    /// is swapped when assigning, each transform still gets its own captured rotation back, so the
    /// reset still returns it to where it started.
    /// </summary>
    public UnityEngine.Transform male_Collar_L_transform;
    public UnityEngine.Transform male_Collar_R_transform;
    public UnityEngine.Transform male_UpperArm_L_transform;
    public UnityEngine.Transform male_UpperArm_R_transform;
    public UnityEngine.Transform male_UpperArmLower_L_transform;
    public UnityEngine.Transform male_UpperArmLower_R_transform;
    public UnityEngine.Transform male_LowerArm_L_transform;
    public UnityEngine.Transform male_LowerArm_R_transform;
    public UnityEngine.Transform male_LowerArmLower_L_transform;
    public UnityEngine.Transform male_LowerArmLower_R_transform;
    public UnityEngine.Transform male_Hand_L_transform;
    /// <summary>
    /// Each finger has three numbered segments, for index, middle, ring, pinky and thumb: 15 fields
    /// per hand. ResetMyPose restores them after the hand they belong to.
    /// </summary>
    public UnityEngine.Transform male_HandIndex1_L_transform;
    public UnityEngine.Transform male_HandIndex2_L_transform;
    public UnityEngine.Transform male_HandIndex3_L_transform;
    public UnityEngine.Transform male_HandMiddle1_L_transform;
    public UnityEngine.Transform male_HandMiddle2_L_transform;
    public UnityEngine.Transform male_HandMiddle3_L_transform;
    public UnityEngine.Transform male_HandRing1_L_transform;
    public UnityEngine.Transform male_HandRing2_L_transform;
    public UnityEngine.Transform male_HandRing3_L_transform;
    public UnityEngine.Transform male_HandPinky1_L_transform;
    public UnityEngine.Transform male_HandPinky2_L_transform;
    public UnityEngine.Transform male_HandPinky3_L_transform;
    public UnityEngine.Transform male_HandThumb1_L_transform;
    public UnityEngine.Transform male_HandThumb2_L_transform;
    public UnityEngine.Transform male_HandThumb3_L_transform;
    public UnityEngine.Transform male_HandIndex1_R_transform;
    public UnityEngine.Transform male_HandIndex2_R_transform;
    public UnityEngine.Transform male_HandIndex3_R_transform;
    public UnityEngine.Transform male_HandMiddle1_R_transform;
    public UnityEngine.Transform male_HandMiddle2_R_transform;
    public UnityEngine.Transform male_HandMiddle3_R_transform;
    public UnityEngine.Transform male_HandRing1_R_transform;
    public UnityEngine.Transform male_HandRing2_R_transform;
    public UnityEngine.Transform male_HandRing3_R_transform;
    public UnityEngine.Transform male_HandPinky1_R_transform;
    public UnityEngine.Transform male_HandPinky2_R_transform;
    public UnityEngine.Transform male_HandPinky3_R_transform;
    public UnityEngine.Transform male_HandThumb1_R_transform;
    public UnityEngine.Transform male_HandThumb2_R_transform;
    public UnityEngine.Transform male_HandThumb3_R_transform;
    public UnityEngine.Transform male_Hand_R_transform;
    public UnityEngine.Transform male_UpperLeg_L_transform;
    public UnityEngine.Transform male_UpperLeg_R_transform;
    public UnityEngine.Transform male_LowerLeg_L_transform;
    public UnityEngine.Transform male_LowerLeg_R_transform;
    public UnityEngine.Transform male_Foot_L_transform;
    public UnityEngine.Transform male_Foot_R_transform;
    public UnityEngine.Transform male_FootBall_L_transform;
    public UnityEngine.Transform male_FootBall_R_transform;
    /// <summary>
    /// The same bone set for the female rig, field for field. Adding a bone means adding four
    /// things for each rig that has it: a transform field here, a defRot field, a capture line in
    /// Start and a restore line in ResetMyPose.
    /// </summary>
    public UnityEngine.Transform female_Head_transform;
    public UnityEngine.Transform female_Neck_transform;
    public UnityEngine.Transform female_AbsUpper_transform;
    public UnityEngine.Transform female_Hip_transform;
    public UnityEngine.Transform female_Abs_transform;
    public UnityEngine.Transform female_Collar_L_transform;
    public UnityEngine.Transform female_Collar_R_transform;
    public UnityEngine.Transform female_UpperArm_L_transform;
    public UnityEngine.Transform female_UpperArm_R_transform;
    public UnityEngine.Transform female_UpperArmLower_L_transform;
    public UnityEngine.Transform female_UpperArmLower_R_transform;
    public UnityEngine.Transform female_LowerArm_L_transform;
    public UnityEngine.Transform female_LowerArm_R_transform;
    public UnityEngine.Transform female_LowerArmLower_L_transform;
    public UnityEngine.Transform female_LowerArmLower_R_transform;
    public UnityEngine.Transform female_Hand_L_transform;
    public UnityEngine.Transform female_HandIndex1_L_transform;
    public UnityEngine.Transform female_HandIndex2_L_transform;
    public UnityEngine.Transform female_HandIndex3_L_transform;
    public UnityEngine.Transform female_HandMiddle1_L_transform;
    public UnityEngine.Transform female_HandMiddle2_L_transform;
    public UnityEngine.Transform female_HandMiddle3_L_transform;
    public UnityEngine.Transform female_HandRing1_L_transform;
    public UnityEngine.Transform female_HandRing2_L_transform;
    public UnityEngine.Transform female_HandRing3_L_transform;
    public UnityEngine.Transform female_HandPinky1_L_transform;
    public UnityEngine.Transform female_HandPinky2_L_transform;
    public UnityEngine.Transform female_HandPinky3_L_transform;
    public UnityEngine.Transform female_HandThumb1_L_transform;
    public UnityEngine.Transform female_HandThumb2_L_transform;
    public UnityEngine.Transform female_HandThumb3_L_transform;
    public UnityEngine.Transform female_HandIndex1_R_transform;
    public UnityEngine.Transform female_HandIndex2_R_transform;
    public UnityEngine.Transform female_HandIndex3_R_transform;
    public UnityEngine.Transform female_HandMiddle1_R_transform;
    public UnityEngine.Transform female_HandMiddle2_R_transform;
    public UnityEngine.Transform female_HandMiddle3_R_transform;
    public UnityEngine.Transform female_HandRing1_R_transform;
    public UnityEngine.Transform female_HandRing2_R_transform;
    public UnityEngine.Transform female_HandRing3_R_transform;
    public UnityEngine.Transform female_HandPinky1_R_transform;
    public UnityEngine.Transform female_HandPinky2_R_transform;
    public UnityEngine.Transform female_HandPinky3_R_transform;
    public UnityEngine.Transform female_HandThumb1_R_transform;
    public UnityEngine.Transform female_HandThumb2_R_transform;
    public UnityEngine.Transform female_HandThumb3_R_transform;
    public UnityEngine.Transform female_Hand_R_transform;
    public UnityEngine.Transform female_UpperLeg_L_transform;
    public UnityEngine.Transform female_UpperLeg_R_transform;
    public UnityEngine.Transform female_LowerLeg_L_transform;
    public UnityEngine.Transform female_LowerLeg_R_transform;
    public UnityEngine.Transform female_Foot_L_transform;
    public UnityEngine.Transform female_Foot_R_transform;
    public UnityEngine.Transform female_FootBall_L_transform;
    public UnityEngine.Transform female_FootBall_R_transform;
    /// <summary>
    /// Rotations captured by Start, one per male bone transform above. They hold world-space
    /// rotations (Transform.rotation), not local ones. They are written only in Start, so they
    /// describe the pose at the moment this component started, never any later pose.
    /// </summary>
    private UnityEngine.Quaternion male_Head_defRot;
    private UnityEngine.Quaternion male_Neck_defRot;
    private UnityEngine.Quaternion male_AbsUpper_defRot;
    private UnityEngine.Quaternion male_Hip_defRot;
    private UnityEngine.Quaternion male_Abs_defRot;
    private UnityEngine.Quaternion male_Collar_L_defRot;
    private UnityEngine.Quaternion male_Collar_R_defRot;
    private UnityEngine.Quaternion male_UpperArm_L_defRot;
    private UnityEngine.Quaternion male_UpperArm_R_defRot;
    private UnityEngine.Quaternion male_UpperArmLower_L_defRot;
    private UnityEngine.Quaternion male_UpperArmLower_R_defRot;
    private UnityEngine.Quaternion male_LowerArm_L_defRot;
    private UnityEngine.Quaternion male_LowerArm_R_defRot;
    private UnityEngine.Quaternion male_LowerArmLower_L_defRot;
    private UnityEngine.Quaternion male_LowerArmLower_R_defRot;
    private UnityEngine.Quaternion male_Hand_L_defRot;
    private UnityEngine.Quaternion male_HandIndex1_L_defRot;
    private UnityEngine.Quaternion male_HandIndex2_L_defRot;
    private UnityEngine.Quaternion male_HandIndex3_L_defRot;
    private UnityEngine.Quaternion male_HandMiddle1_L_defRot;
    private UnityEngine.Quaternion male_HandMiddle2_L_defRot;
    private UnityEngine.Quaternion male_HandMiddle3_L_defRot;
    private UnityEngine.Quaternion male_HandRing1_L_defRot;
    private UnityEngine.Quaternion male_HandRing2_L_defRot;
    private UnityEngine.Quaternion male_HandRing3_L_defRot;
    private UnityEngine.Quaternion male_HandPinky1_L_defRot;
    private UnityEngine.Quaternion male_HandPinky2_L_defRot;
    private UnityEngine.Quaternion male_HandPinky3_L_defRot;
    private UnityEngine.Quaternion male_HandThumb1_L_defRot;
    private UnityEngine.Quaternion male_HandThumb2_L_defRot;
    private UnityEngine.Quaternion male_HandThumb3_L_defRot;
    private UnityEngine.Quaternion male_HandIndex1_R_defRot;
    private UnityEngine.Quaternion male_HandIndex2_R_defRot;
    private UnityEngine.Quaternion male_HandIndex3_R_defRot;
    private UnityEngine.Quaternion male_HandMiddle1_R_defRot;
    private UnityEngine.Quaternion male_HandMiddle2_R_defRot;
    private UnityEngine.Quaternion male_HandMiddle3_R_defRot;
    private UnityEngine.Quaternion male_HandRing1_R_defRot;
    private UnityEngine.Quaternion male_HandRing2_R_defRot;
    private UnityEngine.Quaternion male_HandRing3_R_defRot;
    private UnityEngine.Quaternion male_HandPinky1_R_defRot;
    private UnityEngine.Quaternion male_HandPinky2_R_defRot;
    private UnityEngine.Quaternion male_HandPinky3_R_defRot;
    private UnityEngine.Quaternion male_HandThumb1_R_defRot;
    private UnityEngine.Quaternion male_HandThumb2_R_defRot;
    private UnityEngine.Quaternion male_HandThumb3_R_defRot;
    private UnityEngine.Quaternion male_Hand_R_defRot;
    private UnityEngine.Quaternion male_UpperLeg_L_defRot;
    private UnityEngine.Quaternion male_UpperLeg_R_defRot;
    private UnityEngine.Quaternion male_LowerLeg_L_defRot;
    private UnityEngine.Quaternion male_LowerLeg_R_defRot;
    private UnityEngine.Quaternion male_Foot_L_defRot;
    private UnityEngine.Quaternion male_Foot_R_defRot;
    private UnityEngine.Quaternion male_FootBall_L_defRot;
    private UnityEngine.Quaternion male_FootBall_R_defRot;
    /// <summary>
    /// Female counterparts of the captured rotations. They are filled in Start whether or not the
    /// female root is active, and read back in ResetMyPose only while it is active.
    /// </summary>
    private UnityEngine.Quaternion female_Head_defRot;
    private UnityEngine.Quaternion female_Neck_defRot;
    private UnityEngine.Quaternion female_AbsUpper_defRot;
    private UnityEngine.Quaternion female_Hip_defRot;
    private UnityEngine.Quaternion female_Abs_defRot;
    private UnityEngine.Quaternion female_Collar_L_defRot;
    private UnityEngine.Quaternion female_Collar_R_defRot;
    private UnityEngine.Quaternion female_UpperArm_L_defRot;
    private UnityEngine.Quaternion female_UpperArm_R_defRot;
    private UnityEngine.Quaternion female_UpperArmLower_L_defRot;
    private UnityEngine.Quaternion female_UpperArmLower_R_defRot;
    private UnityEngine.Quaternion female_LowerArm_L_defRot;
    private UnityEngine.Quaternion female_LowerArm_R_defRot;
    private UnityEngine.Quaternion female_LowerArmLower_L_defRot;
    private UnityEngine.Quaternion female_LowerArmLower_R_defRot;
    private UnityEngine.Quaternion female_Hand_L_defRot;
    private UnityEngine.Quaternion female_HandIndex1_L_defRot;
    private UnityEngine.Quaternion female_HandIndex2_L_defRot;
    private UnityEngine.Quaternion female_HandIndex3_L_defRot;
    private UnityEngine.Quaternion female_HandMiddle1_L_defRot;
    private UnityEngine.Quaternion female_HandMiddle2_L_defRot;
    private UnityEngine.Quaternion female_HandMiddle3_L_defRot;
    private UnityEngine.Quaternion female_HandRing1_L_defRot;
    private UnityEngine.Quaternion female_HandRing2_L_defRot;
    private UnityEngine.Quaternion female_HandRing3_L_defRot;
    private UnityEngine.Quaternion female_HandPinky1_L_defRot;
    private UnityEngine.Quaternion female_HandPinky2_L_defRot;
    private UnityEngine.Quaternion female_HandPinky3_L_defRot;
    private UnityEngine.Quaternion female_HandThumb1_L_defRot;
    private UnityEngine.Quaternion female_HandThumb2_L_defRot;
    private UnityEngine.Quaternion female_HandThumb3_L_defRot;
    private UnityEngine.Quaternion female_HandIndex1_R_defRot;
    private UnityEngine.Quaternion female_HandIndex2_R_defRot;
    private UnityEngine.Quaternion female_HandIndex3_R_defRot;
    private UnityEngine.Quaternion female_HandMiddle1_R_defRot;
    private UnityEngine.Quaternion female_HandMiddle2_R_defRot;
    private UnityEngine.Quaternion female_HandMiddle3_R_defRot;
    private UnityEngine.Quaternion female_HandRing1_R_defRot;
    private UnityEngine.Quaternion female_HandRing2_R_defRot;
    private UnityEngine.Quaternion female_HandRing3_R_defRot;
    private UnityEngine.Quaternion female_HandPinky1_R_defRot;
    private UnityEngine.Quaternion female_HandPinky2_R_defRot;
    private UnityEngine.Quaternion female_HandPinky3_R_defRot;
    private UnityEngine.Quaternion female_HandThumb1_R_defRot;
    private UnityEngine.Quaternion female_HandThumb2_R_defRot;
    private UnityEngine.Quaternion female_HandThumb3_R_defRot;
    private UnityEngine.Quaternion female_Hand_R_defRot;
    private UnityEngine.Quaternion female_UpperLeg_L_defRot;
    private UnityEngine.Quaternion female_UpperLeg_R_defRot;
    private UnityEngine.Quaternion female_LowerLeg_L_defRot;
    private UnityEngine.Quaternion female_LowerLeg_R_defRot;
    private UnityEngine.Quaternion female_Foot_L_defRot;
    private UnityEngine.Quaternion female_Foot_R_defRot;
    private UnityEngine.Quaternion female_FootBall_L_defRot;
    private UnityEngine.Quaternion female_FootBall_R_defRot;
    /// <summary>
    /// Unity calls Start once, before this component's first Update. The method copies each bone's
    /// world rotation into its defRot field. Quaternion is a struct, so the fields hold independent
    /// values that later bone movement does not change. Both rigs are read whether or not their
    /// root objects are active. The pose present at this moment becomes the one ResetMyPose returns
    /// to, including any pose set by code that ran earlier.
    /// </summary>
    public virtual void Start()
    {
        // The order of these reads does not matter, because nothing is written here. Only the
        // order of the writes in ResetMyPose affects the result.
        male_Head_defRot = male_Head_transform.rotation;
        male_Neck_defRot = male_Neck_transform.rotation;
        male_AbsUpper_defRot = male_AbsUpper_transform.rotation;
        male_Hip_defRot = male_Hip_transform.rotation;
        male_Abs_defRot = male_Abs_transform.rotation;
        male_Collar_L_defRot = male_Collar_L_transform.rotation;
        male_Collar_R_defRot = male_Collar_R_transform.rotation;
        male_UpperArm_L_defRot = male_UpperArm_L_transform.rotation;
        male_UpperArm_R_defRot = male_UpperArm_R_transform.rotation;
        male_UpperArmLower_L_defRot = male_UpperArmLower_L_transform.rotation;
        male_UpperArmLower_R_defRot = male_UpperArmLower_R_transform.rotation;
        male_LowerArm_L_defRot = male_LowerArm_L_transform.rotation;
        male_LowerArm_R_defRot = male_LowerArm_R_transform.rotation;
        male_LowerArmLower_L_defRot = male_LowerArmLower_L_transform.rotation;
        male_LowerArmLower_R_defRot = male_LowerArmLower_R_transform.rotation;
        // Both hands are read here, ahead of the finger bones, although the right hand's field is
        // declared after the right thumb. Each field is paired with its transform by name, not by
        // position in either list.
        male_Hand_L_defRot = male_Hand_L_transform.rotation;
        male_Hand_R_defRot = male_Hand_R_transform.rotation;
        male_HandIndex1_L_defRot = male_HandIndex1_L_transform.rotation;
        male_HandIndex2_L_defRot = male_HandIndex2_L_transform.rotation;
        male_HandIndex3_L_defRot = male_HandIndex3_L_transform.rotation;
        male_HandMiddle1_L_defRot = male_HandMiddle1_L_transform.rotation;
        male_HandMiddle2_L_defRot = male_HandMiddle2_L_transform.rotation;
        male_HandMiddle3_L_defRot = male_HandMiddle3_L_transform.rotation;
        male_HandRing1_L_defRot = male_HandRing1_L_transform.rotation;
        male_HandRing2_L_defRot = male_HandRing2_L_transform.rotation;
        male_HandRing3_L_defRot = male_HandRing3_L_transform.rotation;
        male_HandPinky1_L_defRot = male_HandPinky1_L_transform.rotation;
        male_HandPinky2_L_defRot = male_HandPinky2_L_transform.rotation;
        male_HandPinky3_L_defRot = male_HandPinky3_L_transform.rotation;
        male_HandThumb1_L_defRot = male_HandThumb1_L_transform.rotation;
        male_HandThumb2_L_defRot = male_HandThumb2_L_transform.rotation;
        male_HandThumb3_L_defRot = male_HandThumb3_L_transform.rotation;
        // Right-hand finger segments, in the same index, middle, ring, pinky, thumb order as the
        // left hand.
        male_HandIndex1_R_defRot = male_HandIndex1_R_transform.rotation;
        male_HandIndex2_R_defRot = male_HandIndex2_R_transform.rotation;
        male_HandIndex3_R_defRot = male_HandIndex3_R_transform.rotation;
        male_HandMiddle1_R_defRot = male_HandMiddle1_R_transform.rotation;
        male_HandMiddle2_R_defRot = male_HandMiddle2_R_transform.rotation;
        male_HandMiddle3_R_defRot = male_HandMiddle3_R_transform.rotation;
        male_HandRing1_R_defRot = male_HandRing1_R_transform.rotation;
        male_HandRing2_R_defRot = male_HandRing2_R_transform.rotation;
        male_HandRing3_R_defRot = male_HandRing3_R_transform.rotation;
        male_HandPinky1_R_defRot = male_HandPinky1_R_transform.rotation;
        male_HandPinky2_R_defRot = male_HandPinky2_R_transform.rotation;
        male_HandPinky3_R_defRot = male_HandPinky3_R_transform.rotation;
        male_HandThumb1_R_defRot = male_HandThumb1_R_transform.rotation;
        male_HandThumb2_R_defRot = male_HandThumb2_R_transform.rotation;
        male_HandThumb3_R_defRot = male_HandThumb3_R_transform.rotation;
        // The leg chain, read from upper leg down to foot ball, with each side read independently.
        male_UpperLeg_L_defRot = male_UpperLeg_L_transform.rotation;
        male_UpperLeg_R_defRot = male_UpperLeg_R_transform.rotation;
        male_LowerLeg_L_defRot = male_LowerLeg_L_transform.rotation;
        male_LowerLeg_R_defRot = male_LowerLeg_R_transform.rotation;
        male_Foot_L_defRot = male_Foot_L_transform.rotation;
        male_Foot_R_defRot = male_Foot_R_transform.rotation;
        male_FootBall_L_defRot = male_FootBall_L_transform.rotation;
        male_FootBall_R_defRot = male_FootBall_R_transform.rotation;
        // The female capture starts here and mirrors the male block line for line. A change to one
        // rig's bone list usually needs the same change in the other block and in ResetMyPose.
        female_Head_defRot = female_Head_transform.rotation;
        female_Neck_defRot = female_Neck_transform.rotation;
        female_AbsUpper_defRot = female_AbsUpper_transform.rotation;
        female_Hip_defRot = female_Hip_transform.rotation;
        female_Abs_defRot = female_Abs_transform.rotation;
        female_Collar_L_defRot = female_Collar_L_transform.rotation;
        female_Collar_R_defRot = female_Collar_R_transform.rotation;
        female_UpperArm_L_defRot = female_UpperArm_L_transform.rotation;
        female_UpperArm_R_defRot = female_UpperArm_R_transform.rotation;
        female_UpperArmLower_L_defRot = female_UpperArmLower_L_transform.rotation;
        female_UpperArmLower_R_defRot = female_UpperArmLower_R_transform.rotation;
        female_LowerArm_L_defRot = female_LowerArm_L_transform.rotation;
        female_LowerArm_R_defRot = female_LowerArm_R_transform.rotation;
        female_LowerArmLower_L_defRot = female_LowerArmLower_L_transform.rotation;
        female_LowerArmLower_R_defRot = female_LowerArmLower_R_transform.rotation;
        // As in the male block, both female hands are read before their finger segments.
        female_Hand_L_defRot = female_Hand_L_transform.rotation;
        female_Hand_R_defRot = female_Hand_R_transform.rotation;
        female_HandIndex1_L_defRot = female_HandIndex1_L_transform.rotation;
        female_HandIndex2_L_defRot = female_HandIndex2_L_transform.rotation;
        female_HandIndex3_L_defRot = female_HandIndex3_L_transform.rotation;
        female_HandMiddle1_L_defRot = female_HandMiddle1_L_transform.rotation;
        female_HandMiddle2_L_defRot = female_HandMiddle2_L_transform.rotation;
        female_HandMiddle3_L_defRot = female_HandMiddle3_L_transform.rotation;
        female_HandRing1_L_defRot = female_HandRing1_L_transform.rotation;
        female_HandRing2_L_defRot = female_HandRing2_L_transform.rotation;
        female_HandRing3_L_defRot = female_HandRing3_L_transform.rotation;
        female_HandPinky1_L_defRot = female_HandPinky1_L_transform.rotation;
        female_HandPinky2_L_defRot = female_HandPinky2_L_transform.rotation;
        female_HandPinky3_L_defRot = female_HandPinky3_L_transform.rotation;
        female_HandThumb1_L_defRot = female_HandThumb1_L_transform.rotation;
        female_HandThumb2_L_defRot = female_HandThumb2_L_transform.rotation;
        female_HandThumb3_L_defRot = female_HandThumb3_L_transform.rotation;
        female_HandIndex1_R_defRot = female_HandIndex1_R_transform.rotation;
        female_HandIndex2_R_defRot = female_HandIndex2_R_transform.rotation;
        female_HandIndex3_R_defRot = female_HandIndex3_R_transform.rotation;
        female_HandMiddle1_R_defRot = female_HandMiddle1_R_transform.rotation;
        female_HandMiddle2_R_defRot = female_HandMiddle2_R_transform.rotation;
        female_HandMiddle3_R_defRot = female_HandMiddle3_R_transform.rotation;
        female_HandRing1_R_defRot = female_HandRing1_R_transform.rotation;
        female_HandRing2_R_defRot = female_HandRing2_R_transform.rotation;
        female_HandRing3_R_defRot = female_HandRing3_R_transform.rotation;
        female_HandPinky1_R_defRot = female_HandPinky1_R_transform.rotation;
        female_HandPinky2_R_defRot = female_HandPinky2_R_transform.rotation;
        female_HandPinky3_R_defRot = female_HandPinky3_R_transform.rotation;
        female_HandThumb1_R_defRot = female_HandThumb1_R_transform.rotation;
        female_HandThumb2_R_defRot = female_HandThumb2_R_transform.rotation;
        female_HandThumb3_R_defRot = female_HandThumb3_R_transform.rotation;
        female_UpperLeg_L_defRot = female_UpperLeg_L_transform.rotation;
        female_UpperLeg_R_defRot = female_UpperLeg_R_transform.rotation;
        female_LowerLeg_L_defRot = female_LowerLeg_L_transform.rotation;
        female_LowerLeg_R_defRot = female_LowerLeg_R_transform.rotation;
        female_Foot_L_defRot = female_Foot_L_transform.rotation;
        female_Foot_R_defRot = female_Foot_R_transform.rotation;
        female_FootBall_L_defRot = female_FootBall_L_transform.rotation;
        female_FootBall_R_defRot = female_FootBall_R_transform.rotation;
    }
    /// <summary>
    /// Runs every frame and reacts only to touch input. The reset is triggered only on the frame a
    /// lone finger first lands on the GUITexture attached to this same GameObject.
    /// </summary>
    public virtual void Update()
    {
        // Exactly one touch is required. With two or more fingers down, touchCount is above 1 and
        // the whole check is skipped, even if one of those fingers is on the texture. With no
        // touches, touches[0] would be out of range, so this guard also keeps the indexing below
        // valid.
        if (UnityEngine.Input.touchCount == 1)
        {
            // Touch is a struct, so this is a copy of the first active touch for the current
            // frame.
            UnityEngine.Touch touch = UnityEngine.Input.touches[0];
            // Phase Began holds only on the frame the finger lands, so holding still or dragging
            // (Stationary, Moved) does not reset again each frame. HitTest checks the screen-pixel
            // position against the area where this GameObject's GUITexture is drawn. Example: the
            // texture covers x 10–74, y 10–74. A finger landing at (40, 30) causes a reset; one
            // landing at (200, 30) does not, and neither does the first finger moving on the next
            // frame. The && skips HitTest for touches in other phases.
            if (touch.phase == UnityEngine.TouchPhase.Began && guiTexture.HitTest(touch.position))
            {
                // The reset runs in the same frame as the touch. Any script that rotates these
                // bones later in the frame can move them away from the restored pose before it is
                // drawn.
                ResetMyPose();
            }
        }
    }
    /// <summary>
    /// Writes the rotations captured by Start back onto the bones of each rig whose root object is
    /// active. It is public, so other code can call it too. Called before Start has run, it would
    /// write the fields' default quaternions instead of a real pose. Only rotation is set: bone
    /// positions and scales, and the placement of the root objects, stay as they are. The male and
    /// female checks are independent, so one call may restore both rigs, one of them, or neither.
    /// </summary>
    public virtual void ResetMyPose()
    {
        // activeSelf reflects only this object's own active flag. If a parent of objectToMoveMale
        // is inactive, the check still passes and the hidden bones are restored anyway.
        if (objectToMoveMale.activeSelf)
        {
            // Assigning Transform.rotation sets a world rotation by storing a local rotation
            // relative to the parent's rotation at that moment. So a bone restored before its
            // parent would be carried along when the parent is restored afterwards. Example: a
            // child set to world 0° while its parent is still turned 30° about Y stores local
            // -30°. Turning the parent back to 0° then leaves the child at -30°. The order here
            // runs from the hip up the spine, which keeps parents ahead of children as long as the
            // rig nests that way.
            male_Hip_transform.rotation = male_Hip_defRot;
            male_Abs_transform.rotation = male_Abs_defRot;
            male_AbsUpper_transform.rotation = male_AbsUpper_defRot;
            male_Neck_transform.rotation = male_Neck_defRot;
            male_Head_transform.rotation = male_Head_defRot;
            // Collars come before the upper arms, and the arm segments follow in left/right pairs
            // from shoulder toward wrist. Each segment is therefore set after the segment above it
            // in the same arm.
            male_Collar_L_transform.rotation = male_Collar_L_defRot;
            male_Collar_R_transform.rotation = male_Collar_R_defRot;
            male_UpperArm_L_transform.rotation = male_UpperArm_L_defRot;
            male_UpperArm_R_transform.rotation = male_UpperArm_R_defRot;
            male_UpperArmLower_L_transform.rotation = male_UpperArmLower_L_defRot;
            male_UpperArmLower_R_transform.rotation = male_UpperArmLower_R_defRot;
            male_LowerArm_L_transform.rotation = male_LowerArm_L_defRot;
            male_LowerArm_R_transform.rotation = male_LowerArm_R_defRot;
            male_LowerArmLower_L_transform.rotation = male_LowerArmLower_L_defRot;
            male_LowerArmLower_R_transform.rotation = male_LowerArmLower_R_defRot;
            // Both hands are restored before any finger segment. That way, turning a hand back
            // does not displace fingers that were already restored.
            male_Hand_L_transform.rotation = male_Hand_L_defRot;
            male_Hand_R_transform.rotation = male_Hand_R_defRot;
            // Finger segments go 1, 2, 3 within each finger. Reversing them would leave segments 2
            // and 3 off their captured pose if each segment is a child of the previous one.
            male_HandIndex1_L_transform.rotation = male_HandIndex1_L_defRot;
            male_HandIndex2_L_transform.rotation = male_HandIndex2_L_defRot;
            male_HandIndex3_L_transform.rotation = male_HandIndex3_L_defRot;
            male_HandMiddle1_L_transform.rotation = male_HandMiddle1_L_defRot;
            male_HandMiddle2_L_transform.rotation = male_HandMiddle2_L_defRot;
            male_HandMiddle3_L_transform.rotation = male_HandMiddle3_L_defRot;
            male_HandRing1_L_transform.rotation = male_HandRing1_L_defRot;
            male_HandRing2_L_transform.rotation = male_HandRing2_L_defRot;
            male_HandRing3_L_transform.rotation = male_HandRing3_L_defRot;
            male_HandPinky1_L_transform.rotation = male_HandPinky1_L_defRot;
            male_HandPinky2_L_transform.rotation = male_HandPinky2_L_defRot;
            male_HandPinky3_L_transform.rotation = male_HandPinky3_L_defRot;
            male_HandThumb1_L_transform.rotation = male_HandThumb1_L_defRot;
            male_HandThumb2_L_transform.rotation = male_HandThumb2_L_defRot;
            male_HandThumb3_L_transform.rotation = male_HandThumb3_L_defRot;
            // Right-hand fingers use the same segment order. The right hand itself was already
            // restored above, so these writes are relative to its final rotation.
            male_HandIndex1_R_transform.rotation = male_HandIndex1_R_defRot;
            male_HandIndex2_R_transform.rotation = male_HandIndex2_R_defRot;
            male_HandIndex3_R_transform.rotation = male_HandIndex3_R_defRot;
            male_HandMiddle1_R_transform.rotation = male_HandMiddle1_R_defRot;
            male_HandMiddle2_R_transform.rotation = male_HandMiddle2_R_defRot;
            male_HandMiddle3_R_transform.rotation = male_HandMiddle3_R_defRot;
            male_HandRing1_R_transform.rotation = male_HandRing1_R_defRot;
            male_HandRing2_R_transform.rotation = male_HandRing2_R_defRot;
            male_HandRing3_R_transform.rotation = male_HandRing3_R_defRot;
            male_HandPinky1_R_transform.rotation = male_HandPinky1_R_defRot;
            male_HandPinky2_R_transform.rotation = male_HandPinky2_R_defRot;
            male_HandPinky3_R_transform.rotation = male_HandPinky3_R_defRot;
            male_HandThumb1_R_transform.rotation = male_HandThumb1_R_defRot;
            male_HandThumb2_R_transform.rotation = male_HandThumb2_R_defRot;
            male_HandThumb3_R_transform.rotation = male_HandThumb3_R_defRot;
            // Legs run upper leg, lower leg, foot, then foot ball on each side, in the same
            // parent-before-child order as the arms.
            male_UpperLeg_L_transform.rotation = male_UpperLeg_L_defRot;
            male_UpperLeg_R_transform.rotation = male_UpperLeg_R_defRot;
            male_LowerLeg_L_transform.rotation = male_LowerLeg_L_defRot;
            male_LowerLeg_R_transform.rotation = male_LowerLeg_R_defRot;
            male_Foot_L_transform.rotation = male_Foot_L_defRot;
            male_Foot_R_transform.rotation = male_Foot_R_defRot;
            male_FootBall_L_transform.rotation = male_FootBall_L_defRot;
            male_FootBall_R_transform.rotation = male_FootBall_R_defRot;
        }
        // This is checked separately from the male rig, not as an else, so with both root objects
        // active a single tap restores both characters.
        if (objectToMoveFemale.activeSelf)
        {
            // Same write order as the male block, for the same reason: each assignment is relative
            // to the parent's current rotation, so bones nearer the hip are set first.
            female_Hip_transform.rotation = female_Hip_defRot;
            female_Abs_transform.rotation = female_Abs_defRot;
            female_AbsUpper_transform.rotation = female_AbsUpper_defRot;
            female_Neck_transform.rotation = female_Neck_defRot;
            female_Head_transform.rotation = female_Head_defRot;
            // Collars and arm segments again go from the shoulder toward the wrist, left and right
            // in pairs.
            female_Collar_L_transform.rotation = female_Collar_L_defRot;
            female_Collar_R_transform.rotation = female_Collar_R_defRot;
            female_UpperArm_L_transform.rotation = female_UpperArm_L_defRot;
            female_UpperArm_R_transform.rotation = female_UpperArm_R_defRot;
            female_UpperArmLower_L_transform.rotation = female_UpperArmLower_L_defRot;
            female_UpperArmLower_R_transform.rotation = female_UpperArmLower_R_defRot;
            female_LowerArm_L_transform.rotation = female_LowerArm_L_defRot;
            female_LowerArm_R_transform.rotation = female_LowerArm_R_defRot;
            female_LowerArmLower_L_transform.rotation = female_LowerArmLower_L_defRot;
            female_LowerArmLower_R_transform.rotation = female_LowerArmLower_R_defRot;
            // Both female hands are restored before their finger bones, so finger rotations are
            // not shifted by a later hand write.
            female_Hand_L_transform.rotation = female_Hand_L_defRot;
            female_Hand_R_transform.rotation = female_Hand_R_defRot;
            // Left-hand finger segments, 1 to 3 within each finger, after the left hand above.
            female_HandIndex1_L_transform.rotation = female_HandIndex1_L_defRot;
            female_HandIndex2_L_transform.rotation = female_HandIndex2_L_defRot;
            female_HandIndex3_L_transform.rotation = female_HandIndex3_L_defRot;
            female_HandMiddle1_L_transform.rotation = female_HandMiddle1_L_defRot;
            female_HandMiddle2_L_transform.rotation = female_HandMiddle2_L_defRot;
            female_HandMiddle3_L_transform.rotation = female_HandMiddle3_L_defRot;
            female_HandRing1_L_transform.rotation = female_HandRing1_L_defRot;
            female_HandRing2_L_transform.rotation = female_HandRing2_L_defRot;
            female_HandRing3_L_transform.rotation = female_HandRing3_L_defRot;
            female_HandPinky1_L_transform.rotation = female_HandPinky1_L_defRot;
            female_HandPinky2_L_transform.rotation = female_HandPinky2_L_defRot;
            female_HandPinky3_L_transform.rotation = female_HandPinky3_L_defRot;
            female_HandThumb1_L_transform.rotation = female_HandThumb1_L_defRot;
            female_HandThumb2_L_transform.rotation = female_HandThumb2_L_defRot;
            female_HandThumb3_L_transform.rotation = female_HandThumb3_L_defRot;
            // Right-hand finger segments, after the right hand that was restored with the left
            // one.
            female_HandIndex1_R_transform.rotation = female_HandIndex1_R_defRot;
            female_HandIndex2_R_transform.rotation = female_HandIndex2_R_defRot;
            female_HandIndex3_R_transform.rotation = female_HandIndex3_R_defRot;
            female_HandMiddle1_R_transform.rotation = female_HandMiddle1_R_defRot;
            female_HandMiddle2_R_transform.rotation = female_HandMiddle2_R_defRot;
            female_HandMiddle3_R_transform.rotation = female_HandMiddle3_R_defRot;
            female_HandRing1_R_transform.rotation = female_HandRing1_R_defRot;
            female_HandRing2_R_transform.rotation = female_HandRing2_R_defRot;
            female_HandRing3_R_transform.rotation = female_HandRing3_R_defRot;
            female_HandPinky1_R_transform.rotation = female_HandPinky1_R_defRot;
            female_HandPinky2_R_transform.rotation = female_HandPinky2_R_defRot;
            female_HandPinky3_R_transform.rotation = female_HandPinky3_R_defRot;
            female_HandThumb1_R_transform.rotation = female_HandThumb1_R_defRot;
            female_HandThumb2_R_transform.rotation = female_HandThumb2_R_defRot;
            female_HandThumb3_R_transform.rotation = female_HandThumb3_R_defRot;
            // Female legs, upper leg down to foot ball on each side, last in the chain like the
            // male legs.
            female_UpperLeg_L_transform.rotation = female_UpperLeg_L_defRot;
            female_UpperLeg_R_transform.rotation = female_UpperLeg_R_defRot;
            female_LowerLeg_L_transform.rotation = female_LowerLeg_L_defRot;
            female_LowerLeg_R_transform.rotation = female_LowerLeg_R_defRot;
            female_Foot_L_transform.rotation = female_Foot_L_defRot;
            female_Foot_R_transform.rotation = female_Foot_R_defRot;
            female_FootBall_L_transform.rotation = female_FootBall_L_defRot;
            female_FootBall_R_transform.rotation = female_FootBall_R_defRot;
        }
    }
}
