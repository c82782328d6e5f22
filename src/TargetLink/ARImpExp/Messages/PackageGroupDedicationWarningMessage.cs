namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// Warning message that can be called if a package can not be registered to a data dictionary group.
    /// </summary>
    internal class PackageGroupDedicationWarningMessage: ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PackageGroupDedicationWarningMessage"/> class.
        /// </summary>
        /// <param name="packageName">The package name.</param>
        /// <param name="oldGroupNew">The DD group name which is already associated with another package.</param>
        /// <param name="newGroupName">The name of the new created DD group.</param>
        internal PackageGroupDedicationWarningMessage(string packageName, string oldGroupNew, string newGroupName) : base(Severity.Warning)
        {
            // This is a Warning: the import goes on with a newly created group instead of
            // stopping.
            MessageCode = 7075;

            // %1 is the package, %2 the group that is already taken, %3 the newly created group.
            MessageText = "The package '%1' cannot be registered, because the Data Dictionary Group object '%2' is associated with "
             + "another package. A new group object '%3' was created.";

            // The parameter called oldGroupNew holds the existing group name and fills %2.
            AddParameter(packageName);
            AddParameter(oldGroupNew);
            AddParameter(newGroupName);

            // Prepare runs after the three parameters are added.
            Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PackageGroupDedicationWarningMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The DS DD object.</param>
        /// <param name="packageName">The package name.</param>
        /// <param name="oldGroupNew">The DD group name which is already associated with another package.</param>
        /// <param name="newGroupName">The name of the new created DD group.</param>
        internal PackageGroupDedicationWarningMessage(DDAPI.DDObject dsddObject, string packageName, string oldGroupNew, string newGroupName)
            : base(Severity.Warning, dsddObject)
        {
            // Same code and Warning severity as the first constructor.
            MessageCode = 7075;

            MessageText = "The package '%1' cannot be registered, because the Data Dictionary Group object '%2' is associated with "
                          + "another package. A new group object '%3' was created.";

            // Same order: package, existing group, new group.
            AddParameter(packageName);
            AddParameter(oldGroupNew);
            AddParameter(newGroupName);

            Prepare();
        }
    }
}
