-- Stock table that Form_c.ask_stan_sql reads: the supplier's stock (stan), the dealer's
-- stock (stan_dp) and the time of the figures (data_akt) for each catalogue indeks.
CREATE TABLE IF NOT EXISTS CEN_STANY (
  indeks   INT      NOT NULL PRIMARY KEY,
  stan     INT      NOT NULL,
  stan_dp  INT      NOT NULL,
  data_akt DATETIME NOT NULL
);
