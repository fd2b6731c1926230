using Xunit;

// Tests that share the database run one after another.
[CollectionDefinition("database", DisableParallelization = true)]
public class DatabaseCollection { }
