namespace NetLicenses
{
    /// <summary>
    /// Values are not contiguous; switches over these codes need a default for numbers that fall in
    /// the gaps.
    /// </summary>
    public enum ReturnCode
    {
        /** The license key is recognized OK */
        Ok = 0,
        /** The license key is already in store */
        KeyInUse = 1,
        /** The license key is expired */
        Expiration = 4,
        /** The license key is only valid on another machine */
        Host = 5,
        /** The license key is only valid on a selected program range */
        Program = 7,
        /** The license key is only valid on a selected activation server range */
        Server = 8,
        /** The license key is only valid on a newer release than this one; update client first */
        UnknownMacro = 14,
        /** The license key is marked as invalid */
        SignatureBad = 15,
        /** The license server could not be contacted over the network */
        Unreachable = 21,
        /** The license server rejected the key for some reason */
        Rejected = 22
    }

    /// <summary>
    /// Several names share one numeric value, for example SimManEssential and SimMan3Scenario_263
    /// are both 263, so converting a number back to this enum gives only one of those names.
    /// </summary>
    public enum Package
    {
        Unknown = -1,
        ZalrevelPatientMonitor = 300,
        ResusciAnneWirelessSkillReporter = 320,
        /// <summary>
        /// Same value as ResusciAnneWirelessSkillReporter; both names compare equal.
        /// </summary>
        ResusciAnneWirelessSkillReporter_320 = 320,
        ACLSVol1PatientCases = 290,
        SimManEssentialBleeding = 265,
        SimManEssential = 263,
        TraumaPatientCases = 260,
        EmergencyPatientCases = 257,
        NLNVol2PatientCases = 256,
        NLNVol1PatientCases = 255,
        AllInOnescenarioAndPatientCaseProducts = 254,
        EmergencyPreparednessScenarios = 253,
        NLNVol1Scenarios = 252,
        ACLSVol1Scenarios = 251,
        NLNVol2Scenarios = 250,
        /// <summary>
        /// The SimMan3Scenario range covers 250 to 299, overlapping the named packages in that
        /// range.
        /// </summary>
        SimMan3Scenario_299 = 299,
        SimMan3Scenario_298 = 298,
        SimMan3Scenario_297 = 297,
        SimMan3Scenario_296 = 296,
        SimMan3Scenario_295 = 295,
        SimMan3Scenario_294 = 294,
        SimMan3Scenario_293 = 293,
        SimMan3Scenario_292 = 292,
        SimMan3Scenario_291 = 291,
        SimMan3Scenario_290 = 290,
        SimMan3Scenario_289 = 289,
        SimMan3Scenario_288 = 288,
        SimMan3Scenario_287 = 287,
        SimMan3Scenario_286 = 286,
        SimMan3Scenario_285 = 285,
        SimMan3Scenario_284 = 284,
        SimMan3Scenario_283 = 283,
        SimMan3Scenario_282 = 282,
        SimMan3Scenario_281 = 281,
        SimMan3Scenario_280 = 280,
        SimMan3Scenario_279 = 279,
        SimMan3Scenario_278 = 278,
        SimMan3Scenario_277 = 277,
        SimMan3Scenario_276 = 276,
        SimMan3Scenario_275 = 275,
        SimMan3Scenario_274 = 274,
        SimMan3Scenario_273 = 273,
        SimMan3Scenario_272 = 272,
        SimMan3Scenario_271 = 271,
        SimMan3Scenario_270 = 270,
        SimMan3Scenario_269 = 269,
        SimMan3Scenario_268 = 268,
        SimMan3Scenario_267 = 267,
        SimMan3Scenario_266 = 266,
        SimMan3Scenario_265 = 265,
        SimMan3Scenario_264 = 264,
        SimMan3Scenario_263 = 263,
        SimMan3Scenario_262 = 262,
        SimMan3Scenario_261 = 261,
        SimMan3Scenario_260 = 260,
        SimMan3Scenario_259 = 259,
        SimMan3Scenario_258 = 258,
        SimMan3Scenario_257 = 257,
        SimMan3Scenario_256 = 256,
        SimMan3Scenario_255 = 255,
        SimMan3Scenario_254 = 254,
        SimMan3Scenario_253 = 253,
        SimMan3Scenario_252 = 252,
        SimMan3Scenario_251 = 251,
        SimMan3Scenario_250 = 250,
        /// <summary>
        /// These values lie outside the 250 to 299 scenario range.
        /// </summary>
        Support = 950,
        SimManStandard = 951,
        Devel = 18,
        /// <summary>
        /// Packages that 004 and 012 name but that had no member here (values chosen outside the
        /// ranges above).
        /// </summary>
        Wireless = 301,
        StudentMonitor = 302,
        SimulationCenter = 303,
        HMUCamera = 304,
        /// <summary>
        /// The names that 004 (Package_...) and 012 (PACKAGE_PACKAGE_...) use, as aliases.
        /// </summary>
        Package_None = Unknown,
        Package_HMU_Camera = HMUCamera,
        Package_iManS250P = SimManStandard,
        Package_iManS251P = SimManEssential,
        Package_iManS254P = SimManEssentialBleeding,
        PACKAGE_PACKAGE_WIRELESS = Wireless,
        PACKAGE_PACKAGE_STUDENT_MONITOR = StudentMonitor,
        PACKAGE_PACKAGE_SIMULATION_CENTER = SimulationCenter,
        PACKAGE_PACKAGE_PATIENT_MONITOR = ZalrevelPatientMonitor
    }

    public struct LicenseInfo
    {
        public Package packageId;
        public string key;
        public bool activated;
        public int year;
        public int month;
        public int day;
        /// <summary>
        /// Compared with zero or more when deciding whether a licence is usable, so zero still
        /// counts as valid.
        /// </summary>
        public int daysRemaining;
        public bool validMachine;
        public bool deleted;
        /// <summary>
        /// The machine identity this licence was stored under, one of the ushort identities kept by
        /// Licenses.
        /// </summary>
        public ushort machineId;
    }
}
