// The program compiles its own System.Data.SqlClient (the SQL Server stand-in) beside System.Data's;
// the tests name the program's classes.
extern alias fensazo;
global using SqlConnection = fensazo::System.Data.SqlClient.SqlConnection;
global using SqlCommand = fensazo::System.Data.SqlClient.SqlCommand;
global using SqlDataAdapter = fensazo::System.Data.SqlClient.SqlDataAdapter;
global using SqlDataReader = fensazo::System.Data.SqlClient.SqlDataReader;
global using SqlException = fensazo::System.Data.SqlClient.SqlException;
