// The tests share one database connection (DBConnector is static) and close the message boxes they
// cause by looking through Application.OpenForms, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
