/*
 * Gathers the application's MySQL work: login checks, centres with their mogataa and wilaya
 * lookups, medicaments with their forms, and stock-management periods. Each data method opens its
 * own connection through OpenConnection, runs its statements, closes any reader and then the
 * connection through CloseConnection. When opening fails, it returns false, an empty list or a
 * default object instead. The dbCon field is the shared state: OpenConnection replaces it with a
 * new connection on every call, so a command built beforehand must be re-pointed at it. Readers
 * map columns by name into DetailCentre, Mogataa, Wilaya, Form, Medicament and Periode objects.
 */
using ApplicationGestionSA.Centres;
using ApplicationGestionSA.Medicaments;
using ApplicationGestionSA.Periode;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using MySql.Data.MySqlClient;

namespace ApplicationGestionSA.DB
{
    partial class DBConnect
    {
        #region ConnexionDB
        /// <summary>
        /// Builds the connection string from the SERVER, DATABASE, UID and PWD members and stores a
        /// new open MySqlConnection in dbCon, replacing the previous instance each time. Every
        /// exception is caught, whether from a malformed string, an unreachable server or refused
        /// credentials; the method then returns false and callers skip their query.
        /// </summary>
        public bool OpenConnection()
        {
            bool connection = false;
            try
            {
            
                string connectionString = "SERVER=" + SERVER + ";" + "DATABASE=" + DATABASE + ";" + "UID=" + UID + ";" + "PASSWORD=" + PWD + ";";
                dbCon = new MySqlConnection(connectionString);
                dbCon.Open();
                Console.WriteLine("Connection ouverte"+ dbCon.State);
                connection = true;
            }
            catch 
            {
                // The warning goes through the application dispatcher so it can be shown from
                // whichever thread called; Invoke waits until the user dismisses the box.
                App.Current.Dispatcher.Invoke(delegate
                {
                    MessageBox.Show("Respectez le lien entre l'application et le serveur MySql !!!");
                });
            }
            return connection;
        }

        //Close connection
        public bool CloseConnection()
        {
            // Closes the connection that OpenConnection stored last. Unlike OpenConnection, a
            // failure here is shown with a direct MessageBox call rather than through the
            // dispatcher, and false is returned.
            bool connection = false;
            try
            {
                dbCon.Close();
                Console.WriteLine("Connection Closed");
                connection = true;
            }
            catch(Exception e)
            {
                MessageBox.Show(e.Message);
            }
            return connection;
        }
        #endregion

        #region Login

        /// <summary>
        /// Returns true when the login table holds at least one row whose email and password equal
        /// the given strings; both are sent as parameters rather than pasted into the SQL. When the
        /// connection cannot be opened it returns false and the roles column is left untouched.
        /// </summary>
        public bool ConnexionValide(String email, String password)
        {
            bool connexionvalide = false; 

            string sql = "select email, password from login where email = @email and password = @password";

            if (OpenConnection() == true)
                {
                   //Create Command
                    MySqlCommand cmd = new MySqlCommand(sql, dbCon);
                    cmd.Parameters.AddWithValue("@email", email);
                    cmd.Parameters.AddWithValue("@password", password);

                    //Create a data reader and Execute the command
                    MySqlDataReader reader = cmd.ExecuteReader();

                    // Any row read marks the pair as valid; several matching rows give the same
                    // result as one.
                    while (reader.Read())
                {
                    connexionvalide=true;
                }

                //close Data Reader
                reader.Close();

                // The roles update runs after the check whatever its result, reusing the command
                // with its @email parameter still bound; @password stays attached but the UPDATE
                // text has no placeholder for it. One fixed address gets the admin role and every
                // other email gets the visitor role.
                if(email == "admin@centre-sante.example")
                {
                    cmd.CommandText = "UPDATE login SET roles = '[\"ROLE_ADMIN\"]' WHERE email = @email";
                    // ExecuteReader runs the UPDATE; closing its reader right away frees the
                    // connection, which accepts only one open reader at a time.
                    MySqlDataReader admin = cmd.ExecuteReader();
                    admin.Close();

                }
                else
                {
                    cmd.CommandText = "UPDATE login SET roles = '[\"ROLE_VISTEUR\"]' WHERE email = @email";
                    MySqlDataReader visiteur = cmd.ExecuteReader();
                    visiteur.Close();
                }

               
                //close Connection
                this.CloseConnection();
                }


            return connexionvalide;
        }




        #endregion

        #region Centre
        //Select statement
        public List<DetailCentre> GetALLCentres(string filtre = "")
        {
            List<DetailCentre> centres = new List<DetailCentre>();
            // filtre is placed verbatim between the liste_centres name and ORDER BY, so it must be
            // empty or a clause valid there, for example a WHERE condition on the columns read
            // below. Results are sorted by idMogataa and then by French centre name, so the
            // centres of one mogataa come out together in alphabetical order.
            string query = "SELECT * FROM `liste_centres`  " + filtre + "  order by idMogataa,descriCentreFr";
          
            //Open connection
            if (this.OpenConnection() == true)
            {
                //Create Command
                MySqlCommand cmd = new MySqlCommand(query, dbCon);
                //Create a data reader and Execute the command
                MySqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    DetailCentre c = new DetailCentre();
                    // Each liste_centres row already carries the names and keys of the centre's
                    // mogataa and wilaya, so one query fills a complete DetailCentre. A NULL in
                    // any of the three id columns would make Convert.ToInt32 throw and end the
                    // read.
                    c.Centre = reader["descriCentreFr"].ToString()!;
                    c.Mogataa = reader["descriMogataaFr"].ToString()!;
                    c.Wilaya = reader["descriWilayaFr"].ToString()!;
                    c.IdMogataa = Convert.ToInt32(reader["idMogataa"]);
                    c.IdCentre = Convert.ToInt32(reader["idCentre"]);
                    c.IdWilaya = Convert.ToInt32(reader["idWilaya"]);
                    centres.Add(c);
                }

                //close Data Reader
                reader.Close();

                //close Connection
                this.CloseConnection();

                //return list to be displayed
                return centres;
            }
            else
            {
                // A failure to open yields the same empty list as a query with no rows, so callers
                // cannot tell the two apart.
                return centres;
            }
        }
        //Select statement
        public List<DetailCentre> GetCentresMogataa(int idMogataa)
        {
            List<DetailCentre> centres = new List<DetailCentre>();
            // Uses the same columns, mapping and ordering as GetALLCentres, but takes the mogataa
            // id as a bound parameter; an id without centres returns an empty list.
            string query = "SELECT * FROM `liste_centres` where idMogataa = @idMogataa  order by idMogataa,descriCentreFr";

            //Open connection
            if (this.OpenConnection() == true)
            {
                //Create Command
                MySqlCommand cmd = new MySqlCommand(query, dbCon);
                cmd.Parameters.AddWithValue("@idMogataa", idMogataa);
                //Create a data reader and Execute the command
                MySqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    DetailCentre c = new DetailCentre();
                    c.Centre = reader["descriCentreFr"].ToString()!;
                    c.Mogataa = reader["descriMogataaFr"].ToString()!;
                    c.Wilaya = reader["descriWilayaFr"].ToString()!;
                    c.IdMogataa = Convert.ToInt32(reader["idMogataa"]);
                    c.IdCentre = Convert.ToInt32(reader["idCentre"]);
                    c.IdWilaya = Convert.ToInt32(reader["idWilaya"]);
                    centres.Add(c);
                }

                //close Data Reader
                reader.Close();

                //close Connection
                this.CloseConnection();

                //return list to be displayed
                return centres;
            }
            else
            {
                return centres;
            }
        }

        public List<Mogataa> GetALLMogataa()
        {
            List<Mogataa> mogataas = new List<Mogataa>();
            // Only id, DescriptionFR and the wilaya column are read, so DescriptionAR stays null.
            // The wilaya column holds the owning wilaya's id, stored in idWilaya, and it is the
            // column GetMogataa filters on.
            string query = "SELECT * from mogataa order by DescriptionFR ";
            //Open connection
            if (this.OpenConnection() == true)
            {
                

                //Create Command
                MySqlCommand cmd = new MySqlCommand(query, dbCon);
                //Create a data reader and Execute the command
                MySqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    Mogataa mogataa = new Mogataa();
                    mogataa.id = Convert.ToInt32(reader["id"]);
                    mogataa.DescriptionFR = reader["DescriptionFR"].ToString()!;
                    mogataa.idWilaya = Convert.ToInt32(reader["wilaya"]);
                    mogataas.Add(mogataa);
                }

                //close Data Reader
                reader.Close();

                //close Connection
                this.CloseConnection();

                //return list to be displayed
                return mogataas;
            }
            else
            {
                return mogataas;
            }
        }
        public List<Mogataa> GetMogataa(int idWilaya)
        {
            List<Mogataa> mogataas = new List<Mogataa>();
            // Lists the mogataa of one wilaya, passed as a bound parameter, with the same mapping
            // and French-name order as GetALLMogataa.
            string query = "SELECT * from mogataa where wilaya = @idWilaya order by DescriptionFR ";
            //Open connection
            if (this.OpenConnection() == true)
            {


                //Create Command
                MySqlCommand cmd = new MySqlCommand(query, dbCon);
                cmd.Parameters.AddWithValue("@idWilaya", idWilaya);
                //Create a data reader and Execute the command
                MySqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    Mogataa mogataa = new Mogataa();
                    mogataa.id = Convert.ToInt32(reader["id"]);
                    mogataa.DescriptionFR = reader["DescriptionFR"].ToString()!;
                    mogataa.idWilaya = Convert.ToInt32(reader["wilaya"]);
                    mogataas.Add(mogataa);
                }

                //close Data Reader
                reader.Close();

                //close Connection
                this.CloseConnection();

                //return list to be displayed
                return mogataas;
            }
            else
            {
                return mogataas;
            }
        }
        public List<Wilaya> GetALLWilaya()
        {
            List<Wilaya> wilayas = new List<Wilaya>();
            // Maps id and DescriptionFR only, so DescriptionAR stays null; rows are sorted by
            // French name.
            string query = "SELECT * from wilaya order by DescriptionFR  ";
            //Open connection
            if (this.OpenConnection() == true)
            {


                //Create Command
                MySqlCommand cmd = new MySqlCommand(query, dbCon);
                //Create a data reader and Execute the command
                MySqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    Wilaya wilaya = new Wilaya();
                    wilaya.id = Convert.ToInt32(reader["id"]);
                    wilaya.DescriptionFR = reader["DescriptionFR"].ToString()!;
                    wilayas.Add(wilaya);
                }

                //close Data Reader
                reader.Close();

                //close Connection
                this.CloseConnection();

                //return list to be displayed
                return wilayas;
            }
            else
            {
                return wilayas;
            }
        }
        #endregion

        #region CentreTache

        /// <summary>
        /// The caller supplies IdCentre; it is not generated here. Only the id, the French name and
        /// the wilaya and mogataa keys come from the DetailCentre. codeCentre, codeMogataa,
        /// codeWilaya and descriCentreAR always receive the same fixed values, and the Wilaya and
        /// Mogataa names in the object are ignored.
        /// </summary>
        public bool AjouterCentre(DetailCentre centre)
        {
            bool ajouter = false;
            string query = "INSERT INTO centresanteants (idCentre,codeCentre,codeMogataa,codeWilaya,decriCentreFR,descriCentreAR,idWilaya,idMogataa) " +
                "VALUES (@idCentre," +
                        "@codeCentre," +
                        "@codeMogataa," +
                        "@codeWilaya," +
                        "@descriCentreFr," +
                        "@descriCentreAr," +
                        "@idWilaya," +
                        "@idMogataa)";
            // The command is created on the dbCon in place before opening; OpenConnection will
            // replace that field, which is why the connection is reassigned below.
            MySqlCommand cmd = new MySqlCommand(query, dbCon);
            cmd.Parameters.AddWithValue("@idCentre", centre.IdCentre);
            cmd.Parameters.AddWithValue("@codeCentre", "9999");
            cmd.Parameters.AddWithValue("@descriCentreFr", centre.Centre);
            cmd.Parameters.AddWithValue("@descriCentreAr", "");
            cmd.Parameters.AddWithValue("@codeMogataa", "99999");
            cmd.Parameters.AddWithValue("@codeWilaya", "99");
            cmd.Parameters.AddWithValue("@idWilaya", centre.IdWilaya);
            cmd.Parameters.AddWithValue("@idMogataa", centre.IdMogataa);
            if (this.OpenConnection() == true)
            {
                // Points the command at the connection OpenConnection just opened; without this it
                // would still hold the previous instance stored in dbCon.
                cmd.Connection = dbCon;
                cmd.ExecuteNonQuery();
                this.CloseConnection();
                // True means the INSERT executed; the affected-row count from ExecuteNonQuery is
                // not checked, and an SQL error surfaces as an exception rather than as false.
                ajouter = true;
            }
            return ajouter;
        }
        public bool ModifierCentre(DetailCentre centre)
        {
            bool retour = false;
            // Matches the row by idCentre and rewrites all its columns, setting idCentre to the
            // same value so the key never changes. As in AjouterCentre, the code columns and
            // descriCentreAR are overwritten with fixed values rather than kept. An IdCentre with
            // no row updates nothing and still returns true.
            string query = "Update centresanteants set codeCentre=@codeCentre,codeMogataa=@codeMogataa,codeWilaya=@codeWilaya,decriCentreFR=@descriCentreFr,descriCentreAR=@descriCentreAr,idWilaya=@idWilaya,idMogataa=@idMogataa,idCentre=@idCentre where idCentre = @idCentre";
            MySqlCommand cmd = new MySqlCommand(query, dbCon);
            cmd.Parameters.AddWithValue("@idCentre", centre.IdCentre);
            cmd.Parameters.AddWithValue("@codeCentre", "9999");
            cmd.Parameters.AddWithValue("@descriCentreFr", centre.Centre);
            cmd.Parameters.AddWithValue("@descriCentreAr", "");
            cmd.Parameters.AddWithValue("@codeMogataa", "99999");
            cmd.Parameters.AddWithValue("@codeWilaya", "99");
            cmd.Parameters.AddWithValue("@idWilaya", centre.IdWilaya);
            cmd.Parameters.AddWithValue("@idMogataa", centre.IdMogataa);
            if (this.OpenConnection() == true)
            {
                // Same reassignment as in AjouterCentre, needed because OpenConnection replaced
                // dbCon.
                cmd.Connection = dbCon;
                cmd.ExecuteNonQuery();
                this.CloseConnection();
                retour = true;
            }
            return retour;
        }
        public bool SupprimerCentre(int id)
        {
            bool retour = false;
            // Deletes by idCentre; an id with no row deletes nothing, and the method still returns
            // true once the connection opened.
            string query = "delete from centresanteants where idCentre = @idCentre";

            //Create Command
            MySqlCommand cmd = new MySqlCommand(query, dbCon);
            cmd.Parameters.AddWithValue("@idCentre", id);
            //Execute the command
            if (this.OpenConnection() == true)
            {
                cmd.Connection = dbCon;
                cmd.ExecuteNonQuery();
                this.CloseConnection();
                retour = true;
            }
            return retour;
        }

        #endregion

        #region Medicament

        //Select statement
        public List<Form> GetALLForm()
        {
            List<Form> forms = new List<Form>();
            // There is no ORDER BY, so forms come back in the server's order; each is mapped to
            // its id and French description.
            string query = "SELECT * FROM forme";

            //Open connection
            if (this.OpenConnection() == true)
            {
                //Create Command
                MySqlCommand cmd = new MySqlCommand(query, dbCon);
                //Create a data reader and Execute the command
                MySqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    Form f = new Form();
                    f.Id = Convert.ToInt32(reader["id"]);
                    f.Description = reader["DescriptionFR"].ToString()!;
                    forms.Add(f);
                }

                //close Data Reader
                reader.Close();

                //close Connection
                this.CloseConnection();


                return forms;
            }
            else
            {
                return forms;
            }
        }
        public List<Medicament> GetALLMedicament(string filtre="")
        {
            List<Medicament> medicaments = new List<Medicament>();
            // Joins each medicament to its form so the form's French label is read alongside it.
            // filtre goes verbatim between the join and ORDER BY Description, so it must be empty
            // or a clause valid there. Both tables have an id column, so any condition on id in
            // filtre needs a table prefix. Because this is an inner join, a medicament whose
            // idForm has no forme row is left out.
            string query = @"select medicament.*,forme.DescriptionFR  from medicament join forme on medicament.idForm = forme.id " + filtre+ " order by Description";

            //Open connection
            if (this.OpenConnection() == true)
            {
                //Create Command
                MySqlCommand cmd = new MySqlCommand(query, dbCon);
                //Create a data reader and Execute the command
                MySqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    Medicament m = new Medicament();
                    m.Id = Convert.ToInt32(reader["id"]);
                    m.Description = reader["Description"].ToString()!;
                    m.Image = reader["Image"].ToString()!;
                    // DescriptionFR is the form's label from forme; CodageInterne is stored in
                    // Format, and PathLocalImage is left unset.
                    m.Form = reader["DescriptionFR"].ToString()!;
                    m.idForm = Convert.ToInt32(reader["idForm"]);
                    m.Format = reader["CodageInterne"].ToString()!;
                    medicaments.Add(m);
                }

                //close Data Reader
                reader.Close();

                //close Connection
                this.CloseConnection();


                return medicaments;
            }
            else
            {
                return medicaments;
            }
        }
        #endregion

        #region MedicamentTache

        public bool AjouterMedicament(Medicament m)
        {
            bool ajouter = false;
            // The Medicament's Id is neither inserted nor read back, so the object's Id is
            // unchanged after the call. Format is written to CodageInterne, which is where
            // GetALLMedicament reads it from.
            string query = "INSERT INTO medicament (Description,Image,idForm,CodageInterne) VALUES (@Description,@Image,@idForm,@CodageInterne)";
            MySqlCommand cmd = new MySqlCommand(query, dbCon);
            cmd.Parameters.AddWithValue("@Description", m.Description);
            cmd.Parameters.AddWithValue("@Image", m.Image);
            cmd.Parameters.AddWithValue("@idForm", m.idForm);
            cmd.Parameters.AddWithValue("@CodageInterne", m.Format);
            if (this.OpenConnection() == true)
            {
                cmd.Connection = dbCon;
                cmd.ExecuteNonQuery();
                this.CloseConnection();
                ajouter = true;
            }
            return ajouter;
        }

        public bool SupprimerMedicament(int id)
        {
            bool retour = false;
            // Deletes by id; returns true whenever the connection opened, even if no row matched.
            string query = "delete from medicament where id = @id";

            //Create Command
            MySqlCommand cmd = new MySqlCommand(query, dbCon);
            cmd.Parameters.AddWithValue("@id", id);
            //Execute the command
            if (this.OpenConnection() == true)
            {
                cmd.Connection = dbCon;
                cmd.ExecuteNonQuery();
                this.CloseConnection();
                retour = true;
            }
            return retour;
        }

        public bool ModifierMedicament(Medicament medi)
        {
            bool retour = false;
            // Overwrites the four data columns of the row whose id equals medi.Id; Form, the
            // label, is not written because it is read from forme.
            string query = "update medicament set Description=@Description,Image=@Image,idForm=@idForm,CodageInterne=@CodageInterne where id = @id";

            //Create Command
            MySqlCommand cmd = new MySqlCommand(query, dbCon);
            cmd.Parameters.AddWithValue("@Description", medi.Description);
            cmd.Parameters.AddWithValue("@Image", medi.Image);
            cmd.Parameters.AddWithValue("@idForm", medi.idForm);
            cmd.Parameters.AddWithValue("@CodageInterne", medi.Format);
            cmd.Parameters.AddWithValue("@id", medi.Id);
            //Execute the command
            if (this.OpenConnection() == true)
            {
                cmd.Connection = dbCon;
                cmd.ExecuteNonQuery();
                this.CloseConnection();
                retour = true;
            }
            return retour;
        }

        #endregion

        #region Tache Periode
        public bool AjouterPeriode(Periode.Periode p)
        {
            bool ajouter = false;
            // Inserts a period for p.IdCentre; the row's idDateGest is not read back into p.
            // DateFin is nullable, and its value is handed to the parameter as it is.
            string query = "INSERT INTO `dategestionstockmedicament`(`descriDateGest`, `dateDebutStockage`, `dateFinStockage`, `idCentre`) VALUES (@descriDateGest,@dateDebutStockage,@dateFinStockage,@idCentre)";
            MySqlCommand cmd = new MySqlCommand(query, dbCon);
            cmd.Parameters.AddWithValue("@descriDateGest", p.Description);
            cmd.Parameters.AddWithValue("@dateDebutStockage", p.DateDebut);
            cmd.Parameters.AddWithValue("@dateFinStockage", p.DateFin);
            cmd.Parameters.AddWithValue("@idCentre", p.IdCentre);
            if (OpenConnection() == true)
            {
                cmd.Connection = dbCon;
                cmd.ExecuteNonQuery();
                this.CloseConnection();
                ajouter = true;
            }
            return ajouter;
        }

        public bool ModifierPeriode(Periode.Periode p)
        {
            bool retour = false;
            // Finds the period by idDateGest, taken from p.Id, and rewrites its description, both
            // dates and idCentre, so the same call can move a period to another centre.
            string query = "UPDATE `dategestionstockmedicament` SET `descriDateGest`=@descriDateGest,`dateDebutStockage`=@dateDebutStockage,`dateFinStockage`=@dateFinStockage,`idCentre`=@idCentre WHERE idDateGest=@idDateGest";
            MySqlCommand cmd = new MySqlCommand(query, dbCon);
            cmd.Parameters.AddWithValue("@descriDateGest", p.Description);
            cmd.Parameters.AddWithValue("@dateDebutStockage", p.DateDebut);
            cmd.Parameters.AddWithValue("@dateFinStockage", p.DateFin);
            cmd.Parameters.AddWithValue("@idCentre", p.IdCentre);
            cmd.Parameters.AddWithValue("@idDateGest", p.Id);
            if (OpenConnection() == true)
            {
                cmd.Connection = dbCon;
                cmd.ExecuteNonQuery();
                this.CloseConnection();
                retour = true;
            }
            return retour;
        }

        public bool SupprimerPeriode(int id)
        {
            bool retour = false;
            // Deletes one period by idDateGest; a missing id still returns true.
            string query = "delete from dategestionstockmedicament where idDateGest = @idDateGest";
            MySqlCommand cmd = new MySqlCommand(query, dbCon);
            cmd.Parameters.AddWithValue("@idDateGest", id);
         
            if (OpenConnection() == true)
            {
                cmd.Connection = dbCon;
                cmd.ExecuteNonQuery();
                this.CloseConnection();
                retour = true;
            }
            return retour;
        }
        #endregion

        #region Tache
        public List<Periode.Periode> GetALLPeriode(int idCentre , int year =0)
        {
            List<Periode.Periode> periodes = new List<Periode.Periode>();
            string query ;

            // A year of 0, the default, lists every period of the centre. Any other value keeps
            // only the periods whose dateDebutStockage falls in that year, using MySQL's YEAR().
            // In both cases the highest idDateGest comes first.
            if (year !=0)
            {
                query = "select * from dategestionstockmedicament where idCentre = @idCentre and year(dateDebutStockage)=@year order by idDateGest desc";
            }
            else
            {
                query = "select * from dategestionstockmedicament where idCentre = @idCentre  order by idDateGest desc";
            }

              //Open connection
              if (this.OpenConnection() == true)
              {
                  //Create Command
                  MySqlCommand cmd = new MySqlCommand(query, dbCon);
                  cmd.Parameters.AddWithValue("@idCentre", idCentre);
                  // @year is bound in both cases; when year is 0 the query text has no @year
                  // placeholder, so the parameter plays no part.
                  cmd.Parameters.AddWithValue("@year", year);
                  //Create a data reader and Execute the command
                  MySqlDataReader reader = cmd.ExecuteReader();
                  while (reader.Read())
                  {
                    Periode.Periode p = new Periode.Periode();
                      p.Id = Convert.ToInt32(reader["idDateGest"]);
                      p.Description = reader["descriDateGest"].ToString()!;
                      // A NULL end date becomes null in the nullable DateFin. The start date is
                      // converted without that check, so a NULL dateDebutStockage would make
                      // Convert.ToDateTime throw.
                      p.DateFin = reader["dateFinStockage"] == DBNull.Value ? null : Convert.ToDateTime(reader["dateFinStockage"]);
                      p.DateDebut = Convert.ToDateTime(reader["dateDebutStockage"]);
                      p.IdCentre = Convert.ToInt32(reader["idCentre"]);
                      periodes.Add(p);
                  }

                  //close Data Reader
                  reader.Close();

                  //close Connection
                  this.CloseConnection();


                  return periodes;
              }
              else
              {
                  return periodes;
              }
        }

        public Periode.Periode GetPeriode(int id)
        {
            // Returns a Periode with default values, Id 0 and DateDebut at DateTime.MinValue, when
            // the connection fails or no row has that idDateGest. The loop copies each row it
            // reads into the same object, so with several matches the last one would win.
            Periode.Periode periode = new Periode.Periode();
            string query = "select * from dategestionstockmedicament where idDateGest = @idDateGest";

            //Open connection
            if (this.OpenConnection() == true)
            {
                //Create Command
                MySqlCommand cmd = new MySqlCommand(query, dbCon);
                cmd.Parameters.AddWithValue("@idDateGest", id);
                //Create a data reader and Execute the command
                MySqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    periode.Id = Convert.ToInt32(reader["idDateGest"]);
                    periode.Description = reader["descriDateGest"].ToString()!;
                    periode.DateFin = reader["dateFinStockage"] == DBNull.Value ? null : Convert.ToDateTime(reader["dateFinStockage"]);
                    periode.DateDebut = Convert.ToDateTime(reader["dateDebutStockage"]);
                    periode.IdCentre = Convert.ToInt32(reader["idCentre"]);
                }

                //close Data Reader
                reader.Close();

                //close Connection
                this.CloseConnection();


                return periode;
            }
            else
            {
                return periode;
            }
        }
        #endregion
    }
}
