namespace EC3JointDesign
{
    /// <summary>
    /// Three-way result, so a check that could not be evaluated is kept apart from one that failed;
    /// kUnkown is spelled as declared.
    /// </summary>
    public enum CheckState { kOK, kNotOK, kUnkown };
    public enum DesignSystem { Metric, Imperial};
    public enum EC3Joints {ShearPlate, ClipAngle, MomentEndPlate, SingleSideEndPlate, ClipAngleSkewed, FlangeHaunch, SingleGusset, DoubleGusset, TripleGusset} 
    public enum UnitType
    {
        kDistance,   // Length, Length
        kAngle,      // Angle, Radians
        kWeight,     // Mass, Kg
        kArea,       // Length * Length, m2
        kVolume,     // Length * Length * Length, m3
        kForce,      // Mass * Length / sec2, Newton
        kMoment,     // Mass * Length * Length / sec2, N-m
        kWeightPerDistance, // Mass / Length, Kg/m
        /// <summary>
        /// Area per length reduces to a length, so this converts with the same metres factor as
        /// kDistance.
        /// </summary>
        kAreaPerDistance,   // Length, m
        kStress,            // Mass / (Length * sec^2), Pa
        /// <summary>
        /// Section modulus has volume dimensions (m3) and shares the kVolume conversion.
        /// </summary>
        kSectionModulus,    // Length * Length * Length, m3
        kMomentInertia,     // Length * Length * Length * Length ( A * r2), m4
        kRotationalStiffness // Mass * Length * Length / (sec2 * Radians), N-m/radian
    };
    public enum eBoltThreadCondition { Threaded, Unthreaded };
}
