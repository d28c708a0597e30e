/*
 * Deletes every Book row whose Name equals a fixed title from an SQLite file through LINQ to SQL,
 * then prints all rows. Deletions are only queued until SubmitChanges, so the listing runs after
 * the submit attempt.
 */
using System;

using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using Mono.Data.Sqlite;

public class MyDataBase : DataContext
{
    /// <summary>
    /// Maps to the Book table through the Table attribute on MyTable.
    /// </summary>
    public Table<MyTable> Books;
    public MyDataBase(string connection) : base(new SqliteConnection(connection)) { }
}

[Table(Name = "Book")]
public class MyTable
{
    [Column(IsPrimaryKey = true)]
    public int IDBook { get; set; }
    [Column]
    public string Name { get; set; }
    [Column]
    public int Amount { get; set; }
    [Column]
    public decimal Price { get; set; }
}


class Program
{
   public static int Main()
   {
       MyDataBase data = new MyDataBase(@"Data Source=zzz.db;");
       //Delete from Books where Name = "География"
       var query = from val in data.Books where val.Name == "География" select val;
       // Enumerating runs the query, and DeleteOnSubmit only marks each match for removal.
       foreach (var val in query)
           data.Books.DeleteOnSubmit(val);

       // A failed submit is printed, and the listing still runs afterwards.
       try
       {
           data.SubmitChanges();
           Console.WriteLine("Удаление данных в базе произошли успешно!");
       }
       catch (Exception e) { Console.WriteLine("Error!\n{0}", e.Message); }
       Console.WriteLine();

       //Select * From Books 
       var query1 = from val in data.Books select val;
       foreach (var val in query1)
           Console.WriteLine("{0} {1} {2} {3}", val.IDBook, val.Name, val.Amount, val.Price);

       Console.ReadKey();
       return 0;
    }
}
