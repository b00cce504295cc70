/*
 * Build-time constants describing the source control state the assembly was built from: whether
 * the working tree had uncommitted changes, the repository location, branch, short and full commit
 * hash, commit count and tags, plus the version split into major, minor and patch strings in
 * BaseVersion and SemVer, whose Source value names how those numbers were derived.
 */
using System;

internal class ThisAssembly {

    public ThisAssembly() {
    }
    public static class Git {

        public const Boolean IsDirty = false;
        public const String IsDirtyString = "false";
        public const String RepositoryUrl = "https://git.example/mmfp/mps-client-mfp-asset-token-validator.git";
        public const String Branch = "main";
        public const String Commit = "e7bb9b2";
        public const String Sha = "e7bb9b2b46636ab78528b58625a790ae69693124";
        public const String CommitDate = "2025-11-07T05:00:13Z";
        public const String Commits = "0";
        public const String Tag = "";
        public const String BaseTag = "";

        public static class BaseVersion {
            public const String Major = "2511";
            public const String Minor = "705";
            public const String Patch = "13";
        }
        public static class SemVer {
            public const String Major = "2511";
            public const String Minor = "705";
            public const String Patch = "13";
            public const String Label = "";
            public const String DashLabel = "";
            public const String Source = "CommitDateUtc";
        }

    }
}
